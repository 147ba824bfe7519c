/*
 * Clicking this object sets ya on pez4's ruta_pez_luz, which lets its path begin.
 */
using UnityEngine;

public class pez4_comienza : MonoBehaviour {



	public void OnMouseDown(){
		GameObject.Find ("pez4").GetComponent<ruta_pez_luz> ().ya = true;
		
	}
}
