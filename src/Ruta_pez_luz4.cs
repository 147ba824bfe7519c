/*
 * Moves the object along a fixed path of fourteen straight segments once ya is true. Each segment
 * N moves the object by velocidadN every frame, without scaling by frame time, and adds that step
 * to controlN. When controlN reaches maximoN, it is clamped there and velocidadN is set to zero.
 * Segment N+1 runs only while controlN equals maximoN, so the segments run in order within one
 * Update. Finished segments still pass their checks but move by zero.
 */
using UnityEngine;

public class Ruta_pez_luz4: MonoBehaviour {
	/// <summary>
	/// Gate for the whole path: while it is false nothing moves and the counters hold, so clearing
	/// it pauses the route partway through a segment.
	/// </summary>
	public bool ya;
	public float velocidad;
	/// <summary>
	/// If it starts at or above maximo1, segment 1 ends after a single step on the first frame.
	/// </summary>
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
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ya)
		{
		// Worked case: velocidad 0.3 and maximo1 1.0 move the object up 0.3 per frame. On the
		// fourth frame control reads 1.2, is clamped to 1.0 and velocidad becomes 0, so the object
		// has moved 1.2 units while control records 1.0.
		Vector2 posicion = new Vector2 (0, 0 + velocidad);
		// Translate uses the object's local axes, so a rotated object follows a rotated path.
		transform.Translate (posicion);
		control = control + velocidad;
		if (control >=maximo1)
		{
			control = maximo1;
			velocidad=0;
		}
		// Exact equality holds because the clamp above assigns maximo1 itself. This check runs in
		// the same frame, so segment 2 starts on the frame segment 1 ends.
		if (control==maximo1)
		{
			posicion = new Vector2 (0 - velocidad2, 0);
			transform.Translate (posicion);
			control2 = control2 + velocidad2;
			if (control2 >= maximo2)
			{
				velocidad2 = 0;
				control2 = maximo2;
			}
		}

		if (control2==maximo2)
		{
			// Diagonal segments move velocidadN on both axes but add it to controlN only once, so
			// maximoN counts travel per axis, not length along the diagonal.
			posicion = new Vector2 (0 - velocidad3, 0 - velocidad3);
			transform.Translate (posicion);
			control3 = control3 + velocidad3;
				if (control3 >= maximo3)
				{
					velocidad3 = 0;
					control3 = maximo3;

				}
		}

		if (control3==maximo3)
		{
			posicion = new Vector2 (0 + velocidad4, 0 - velocidad4);
			transform.Translate (posicion);
			control4 = control4 + velocidad4;
				if (control4 >= maximo4)
				{
					velocidad4 = 0;
					control4 = maximo4;

				}
		}

		if (control4==maximo4)
		{
			posicion = new Vector2 (0 - velocidad5, 0 - velocidad5);
			transform.Translate (posicion);
			control5 = control5 + velocidad5;
				if (control5 >= maximo5)
				{
					velocidad5 = 0;
					control5 = maximo5;

				}
		}


		if (control5==maximo5)
		{
			posicion = new Vector2 (0, 0 - velocidad6);
			transform.Translate (posicion);
			control6 = control6 + velocidad6;
				if (control6 >= maximo6)
				{
					velocidad6 = 0;
					control6 = maximo6;

				}
		}
		if (control6==maximo6)
		{
			posicion = new Vector2 (0 + velocidad7, 0 - velocidad7);
			transform.Translate (posicion);
			control7 = control7 + velocidad7;
				if (control7 >= maximo7)
				{
					velocidad7 = 0;
					control7 = maximo7;

				}
		}

		if (control7==maximo7)
		{
			posicion = new Vector2 (0 - velocidad8, 0 - velocidad8);
			transform.Translate (posicion);
			control8 = control8 + velocidad8;
				if (control8 >= maximo8)
				{
					velocidad8 = 0;
					control8 = maximo8;

				}
		}

			if (control8==maximo8)
			{
				posicion = new Vector2 (0 + velocidad9, 0 - velocidad9);
				transform.Translate (posicion);
				control9 = control9 + velocidad9;
					if (control9 >= maximo9)
					{
						velocidad9 = 0;
						control9 = maximo9;

					}
			}
			if (control9==maximo9)
			{
				posicion = new Vector2 (0 + velocidad10, 0 );
				transform.Translate (posicion);
				control10 = control10 + velocidad10;
					if (control10 >= maximo10)
					{
						velocidad10 = 0;
						control10 = maximo10;

					}
			}
			if (control10==maximo10)
			{
				posicion = new Vector2 (0 + velocidad11, 0 + velocidad11);
				transform.Translate (posicion);
				control11 = control11 + velocidad11;
					if (control11 >= maximo11)
					{
						velocidad11 = 0;
						control11 = maximo11;
					}
			}
			if (control11==maximo11)
			{
				posicion = new Vector2 (0 , 0 + velocidad12);
				transform.Translate (posicion);
				control12 = control12 + velocidad12;
					if (control12 >= maximo12)
					{
						velocidad12 = 0;
						control12 = maximo12;
					}
			}
		if (control12==maximo12)
			{
				posicion = new Vector2 (0 - velocidad13, 0 );
				transform.Translate (posicion);
				control13 = control13 + velocidad13;
					if (control13 >= maximo13)
					{
						velocidad13 = 0;
						control13 = maximo13;

					}
			}
			if (control13==maximo13)
			{
				posicion = new Vector2 (0 , 0 + velocidad14);
				transform.Translate (posicion);
				control14 = control14 + velocidad14;
					if (control14 >= maximo14)
					{
						velocidad14 = 0;
						control14 = maximo14;

					}
			}
		}
	
	}

}
