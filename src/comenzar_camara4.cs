/*
 * A click sets ya on Mover_camara4 of the object named Main Camera.
 */
using UnityEngine;

public class comenzar_camara4 : MonoBehaviour {

	public void OnMouseDown()
	{
		GameObject.Find("Main Camera").GetComponent<Mover_camara4>().ya= true ;
	}
}
