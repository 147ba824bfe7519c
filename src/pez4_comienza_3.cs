/*
 * Clicking this object sets ya on the Ruta_pez_luz3 of the object named pez4.
 */
using UnityEngine;

public class pez4_comienza_3 : MonoBehaviour {

	public void OnMouseDown(){
		GameObject.Find ("pez4").GetComponent<Ruta_pez_luz3> ().ya = true;
	}
}
