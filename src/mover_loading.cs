/*
 * Clicking this object sets ya on the loading object's pos_animacion.
 */
using UnityEngine;

public class mover_loading : MonoBehaviour {

	public void OnMouseDown(){
		GameObject.Find ("loading").GetComponent<pos_animacion> ().ya = true;

}
}
