/*
 * A click sets ya on mover_camara3 of the object named Main Camera.
 */
using UnityEngine;

public class comenzar_otra_camara : MonoBehaviour {

	public void OnMouseDown()
	{
		GameObject.Find("Main Camera").GetComponent<mover_camara3>().ya= true ;
	}
}
