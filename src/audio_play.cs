/*
 * A click sets repro_sonido true on the EstadoJuego component of the object named EstadoJuego.
 */
using UnityEngine;

public class audio_play : MonoBehaviour {
	public void OnMouseDown()
	{
		GameObject.Find ("EstadoJuego").GetComponent<EstadoJuego> ().repro_sonido = true;
	}

	
	
}
