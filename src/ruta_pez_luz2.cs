/*
 * Once ya is true, moves the object each frame along five legs in turn (up, right, up, left, then
 * up) by velocidad through velocidad5. Each leg ends when its control sum reaches its maximo.
 */
using UnityEngine;

public class ruta_pez_luz2 : MonoBehaviour {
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
	float velc;
    float velc2;
    float velc3;
    float velc4;
    float velc5;
	void Start () {
	
}
	
	// Update is called once per frame
	void Update () {
		if (ya) {{Vector2 movimiento = new Vector2(0,0+velocidad);
				transform.Translate(movimiento);
				control=control+velocidad;
				// Clamping control to exactly maximo1 lets the next leg's equality test pass, but
				// the object may overshoot by less than one step.
				if(control>=maximo1){control=maximo1;velocidad=0;}
				if(control==maximo1){movimiento = new Vector2(0+velocidad2,0);
					transform.Translate(movimiento);
					control2=control2+velocidad2;
					if(control2>=maximo2){velocidad2=0;control2=maximo2;}}
				if(control2==maximo2){movimiento = new Vector2(0,0+velocidad3);
					transform.Translate(movimiento);
					control3=control3+velocidad3;
					if(control3>=maximo3){velocidad3=0;control3=maximo3;}}
				// The left leg negates only the translation; control4 still rises by velocidad4,
				// so a positive velocidad4 and maximo4 let the leg end.
				if(control3==maximo3){movimiento = new Vector2(0-velocidad4,0);
					transform.Translate(movimiento);
					control4=control4+velocidad4;
					if(control4>=maximo4){velocidad4=0;control4=maximo4;}}
				if(control4==maximo4){movimiento = new Vector2(0,0+velocidad5);
					transform.Translate(movimiento);
					control5=control5+velocidad5;
					if(control5>=maximo5){velocidad5=0;control5=maximo5;}}}
		}
	}
}
