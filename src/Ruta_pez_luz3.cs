/*
 * Moves its GameObject along a zigzag of thirteen straight segments once ya is true. Every odd
 * segment goes up, and the even ones alternate right and left, starting with right. Each frame the
 * running segment translates by its speed and adds that speed to its distance; at its limit, the
 * distance is clamped and the speed set to zero. The next segment waits until the previous
 * distance equals its limit exactly. Movement is per frame and not scaled by time.
 */
using UnityEngine;

public class Ruta_pez_luz3 : MonoBehaviour {

	/// <summary>
	/// Gate for the whole path; while it is false, every distance and speed keeps its value, so
	/// turning it on again resumes the current segment.
	/// </summary>
	public bool ya;

	public float velocidad;
	public float control;
	public float maximo1;

	public float velocidad2;
	public float control2;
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

	public float velocidad8;
	public float maximo8;
	public float control8;

	public float velocidad9;
	public float maximo9;
	public float control9;

	public float velocidad10;
	public float maximo10;
	public float control10;

	public float velocidad11;
	public float maximo11;
	public float control11;

	public float velocidad12;
	public float maximo12;
	public float control12;

	public float velocidad13;
	public float maximo13;
	public float control13;

	public float velocidad14;
	public float maximo14;
	public float control14;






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
			// With velocidad 1, maximo1 3 and control 0, three frames bring control to 3, the
			// speed is zeroed, and segment 2 begins moving on that third frame.
			if (control >= maximo1)
			{
				control = maximo1;
				velocidad = 0;
			}
			// Each finished segment keeps passing its test and translating by zero, so every frame
			// runs through all completed segments before it reaches the active one.
			if (control == maximo1)
				
			{
				mover = new Vector2 (0 + velocidad2, 0);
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
				mover = new Vector2 (0 , 0 + velocidad3);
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
				// Left moves negate the speed, so velocidad4, velocidad8 and velocidad12 must be
				// positive for their distances to grow toward the limits.
				mover = new Vector2 (0 - velocidad4 , 0);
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
				mover = new Vector2 (0 + velocidad6 , 0);
				transform.Translate (mover);
				control6 = control6 + velocidad6;
				if (control6 >= maximo6)
				{
					velocidad6 = 0;
					control6 = maximo6;
				}
				
			}
			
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
			
			if (control7 == maximo7)
			{
				mover = new Vector2 (0 - velocidad8 , 0);
				transform.Translate (mover);
				control8 = control8 + velocidad8;
				if (control8 >= maximo8)
				{
					velocidad8 = 0;
					control8 = maximo8;
				}
				
			}
			
			if (control8 == maximo8)
			{
				mover = new Vector2 (0, 0 + velocidad9);
				transform.Translate (mover);
				control9 = control9 + velocidad9;
				if (control9 >= maximo9)
				{
					velocidad9 = 0;
					control9 = maximo9;
				}
				
			}
			
			if (control9 == maximo9)
			{
				mover = new Vector2 (0 + velocidad10, 0);
				transform.Translate (mover);
				control10 = control10 + velocidad10;
				if (control10 >= maximo10)
				{
					velocidad10 = 0;
					control10 = maximo10;
				}
				
			}
			
			if (control10 == maximo10)
			{
				mover = new Vector2 (0 , 0 + velocidad11);
				transform.Translate (mover);
				control11 = control11 + velocidad11;
				if (control11 >= maximo11)
				{
					velocidad11 = 0;
					control11 = maximo11;
				}
				
			}
			
			if (control11 == maximo11)
			{
				mover = new Vector2 (0 - velocidad12, 0);
				transform.Translate (mover);
				control12 = control12 + velocidad12;
				if (control12 >= maximo12)
				{
					velocidad12 = 0;
					control12 = maximo12;
				}
				
			}
			
			if (control12 == maximo12)
			{
				// The last segment goes straight up.
				mover = new Vector2 (0 , 0 + velocidad13);
				transform.Translate (mover);
				control13 = control13 + velocidad13;
				// Once control13 is clamped the path is over; with every speed now zero, it cannot
				// run again unless the inspector values are reset.
				if (control13 >= maximo13)
				{
					velocidad13 = 0;
					control13 = maximo13;
				}
				
			}
		}
	}
}
