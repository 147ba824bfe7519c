/*
 * Clicking this object sets ya on the animacion object's pos_animacion.
 */
using UnityEngine;

public class quitar_animacion : MonoBehaviour {
	public bool ya;
	public void OnMouseDown(){
		GameObject.Find ("animacion").GetComponent<pos_animacion> ().ya = true;
		
	}
}
