/*
 * Once ya is true, moves the object each frame along five legs in turn, alternating up and right,
 * by velocidad through velocidad5. Each leg ends when its control sum reaches its maximo.
 */
using UnityEngine;

public class ruta_pez_luz : MonoBehaviour {
	public float velocidad;
	public float posx;
	public float posy;
	public float control;
	public float control2;
	public float maximo1;
	public bool ya;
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

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (ya) {
			{Vector2 movimiento = new Vector2(0,0+velocidad);
				transform.Translate(movimiento);
				control=control+velocidad;
				// Clamping control to exactly maximo1 lets the next leg's equality test pass, but
				// the object itself may overshoot by less than one step.
				if(control>=maximo1){control=maximo1;velocidad=0;}
				if(control==maximo1){movimiento = new Vector2(0+velocidad2,0);
					transform.Translate(movimiento);
					control2=control2+velocidad2;
					if(control2>=maximo2){velocidad2=0;control2=maximo2;}}
				// If a leg's control and maximo both start at zero, the following leg runs from
				// the first frame alongside the earlier ones.
				if(control2==maximo2){movimiento = new Vector2(0,0+velocidad3);
					transform.Translate(movimiento);
					control3=control3+velocidad3;
					if(control3>=maximo3){velocidad3=0;control3=maximo3;}}
				if(control3==maximo3){movimiento = new Vector2(0+velocidad4,0);
					transform.Translate(movimiento);
					control4=control4+velocidad4;
					if(control4>=maximo4){velocidad4=0;control4=maximo4;}}
				if(control4==maximo4){movimiento = new Vector2(0,0+velocidad5);
					transform.Translate(movimiento);
					control5=control5+velocidad5;
					if(control5>=maximo5){velocidad5=0;control5=maximo5;}}}}
	}
}
