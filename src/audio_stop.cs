/*
 * A click sets repro_sonido false on the EstadoJuego component of the object named EstadoJuego.
 */
using UnityEngine;

public class audio_stop : MonoBehaviour {
	public void OnMouseDown()
	{
		GameObject.Find ("EstadoJuego").GetComponent<EstadoJuego> ().repro_sonido = false;
	}
	
	
}
