/*
 * Slides the object right by velocidad each frame and sums the steps in control; at maximo it
 * jumps back to (posx, posy) and the count restarts.
 */
using UnityEngine;

public class mover_nube : MonoBehaviour {
	public float velocidad;
	public float posx;
	public float posy;
	public float control;
	
	public float maximo;
	// Update is called once per frame
	void Update () {
		Vector2 movimiento = new Vector2(0+velocidad,0);
		transform.Translate(movimiento);
		control=control+velocidad;
		if(control>=maximo)
		{transform.position= new Vector2(posx,posy);
			control=0;}
	}
}
