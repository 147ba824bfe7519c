/*
 * A click sets ya on MOVER_CAMARA5 of the object named Main Camera.
 */
using UnityEngine;

public class comenzar_tiburon : MonoBehaviour {
	
	public void OnMouseDown()
	{
		GameObject.Find("Main Camera").GetComponent<MOVER_CAMARA5>().ya= true ;
	}
}
