/*
 * Moves its GameObject along seven straight segments once ya is true, using a per-frame scheme.
 * Each segment adds its speed to its distance, is clamped and stopped at its limit, and only then
 * lets the next segment begin. The directions run up, left, down, right, up, left, up.
 */
using UnityEngine;

public class Mover_camara4 : MonoBehaviour {

	public bool ya;

	public float velocidad;
	public float control;
	public float maximo1;
	public float control2;
	public float velocidad2;
	public float maximo2;

	public float velocidad3;
	public float maximo3;
	public float control3;

	public float velocidad4;
	public float maximo4;
	public float control4;

	public float velocidad5;
	public float maximo5;
	public float control5;

	public float velocidad6;
	public float maximo6;
	public float control6;

	public float velocidad7;
	public float maximo7;
	public float control7;

	public bool gano;


	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		if (ya == true) 
		{
			Vector2 mover = new Vector2 (0 , 0 + velocidad);
			transform.Translate (mover);
			control = control + velocidad;
			if (control >= maximo1)
			{
				control = maximo1;
				velocidad = 0;
			}
			// Exact equality works because the clamp sets control to maximo1; if control already
			// starts at or above maximo1, the segment ends after its first step.
			if (control == maximo1)
				
			{
				// Segment 2 goes left: a positive velocidad2 is negated here while control2 still
				// counts up.
				mover = new Vector2 ( 0- velocidad2, 0);
				transform.Translate (mover);
				control2 = control2 + velocidad2;
				if (control2 >= maximo2)
				{
					velocidad2 = 0;
					control2 = maximo2;
				}
				
				
			}
			
			if (control2 == maximo2)
			{
				mover = new Vector2 (0 , 0 - velocidad3);
				transform.Translate (mover);
				control3 = control3 + velocidad3;
				if (control3 >= maximo3)
				{
					velocidad3 = 0;
					control3 = maximo3;
				}
				
			}
			
			if (control3 == maximo3)
			{
				mover = new Vector2 (0 + velocidad4 , 0);
				transform.Translate (mover);
				control4 = control4 + velocidad4;
				if (control4 >= maximo4)
				{
					velocidad4 = 0;
					control4 = maximo4;
				}
				
			}
			
			if (control4 == maximo4)
			{
				mover = new Vector2 (0, 0 + velocidad5);
				transform.Translate (mover);
				control5 = control5 + velocidad5;
				if (control5 >= maximo5)
				{
					velocidad5 = 0;
					control5 = maximo5;
				}
				
			}
			
			if (control5 == maximo5)
			{
				mover = new Vector2 (0 - velocidad6 , 0);
				transform.Translate (mover);
				control6 = control6 + velocidad6;
				if (control6 >= maximo6)
				{
					velocidad6 = 0;
					control6 = maximo6;
				}
				
			}
			
			// This last segment has no successor, so the object stops once control7 is clamped.
			if (control6 == maximo6)
			{
				mover = new Vector2 (0, 0 + velocidad7);
				transform.Translate (mover);
				control7 = control7 + velocidad7;
				if (control7 >= maximo7)
				{
					velocidad7 = 0;
					control7 = maximo7;
				}
				
			}

		}
	}
}
