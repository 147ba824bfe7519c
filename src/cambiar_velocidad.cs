/*
 * Swings the object on a timer counted in seconds, stepping a fixed amount per frame: right by
 * velocidad in the first window, left by velocidad2 in the second, then the timer resets.
 */
using UnityEngine;

public class cambiar_velocidad : MonoBehaviour {
	public float velocidad;
	public float velocidad2;
	public float contador;
	public float maximo;
	public float maximo_a;

	public float maximo1;
	public float maximo_1a;

	public float vela;
	public float velb;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Example: maximo 2, maximo_a 3, maximo1 5 and maximo_1a 6 give right from 0 to 2 s, a
		// pause, left from 3 to 5 s, a pause, then a restart.
		contador = contador + Time.deltaTime;
		if (contador <= maximo)
		{
			mover_derecha ();
		}
		if (contador >= maximo_a && contador <=maximo1)
		{
			mover_izquierda ();
		}
		if (contador >= maximo_1a)
		{
			contador = 0;
		}
	}
	void mover_derecha()
	{
		Vector2 posicion = new Vector2 (velocidad, 0);
		transform.Translate (posicion);
	}
	void mover_izquierda()
	{
		Vector2 posicion = new Vector2 (0-velocidad2, 0);
		transform.Translate (posicion);
	}
}
