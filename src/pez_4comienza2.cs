/*
 * Clicking this object sets ya on pez4's ruta_pez_luz2, which lets its path begin.
 */
using UnityEngine;

public class pez_4comienza2 : MonoBehaviour {

	public void OnMouseDown(){
		GameObject.Find ("pez4").GetComponent<ruta_pez_luz2> ().ya = true;
	}
}
