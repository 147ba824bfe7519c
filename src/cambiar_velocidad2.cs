/*
 * Uses the same timer windows reversed: left by velocidad2 while contador is at most maximo, then
 * right by velocidad between maximo_a and maximo1.
 */
using UnityEngine;

public class cambiar_velocidad2 : MonoBehaviour {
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
		contador = contador + Time.deltaTime;
		if (contador <= maximo)
		{
			mover_izquierda ();
		}
		if (contador >= maximo_a && contador <=maximo1)
		{
			mover_derecha ();
		}
		// The reset comes after the moves, so the frame that reaches maximo_1a can still move if
		// maximo1 is not below it.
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
