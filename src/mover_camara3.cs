/*
 * Once ya is true, moves the object each frame along three legs: up by velocidad, left by
 * velocidad2, then up by velocidad3. Each leg ends when its control sum reaches its maximo.
 */
using UnityEngine;

public class mover_camara3 : MonoBehaviour {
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
	public bool gano;
	float velc;
    float velc2;
    float velc3;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ya) {
			{Vector2 movimiento = new Vector2(0,0+velocidad);
				transform.Translate(movimiento);
				control=control+velocidad;
				if(control>=maximo1){control=maximo1;velocidad=0;}
				// Only the translation is negated; control2 still rises by velocidad2, so with
				// velocidad2 and maximo2 positive, the sum climbs to maximo2 while the object
				// moves left.
				if(control==maximo1){movimiento = new Vector2(0-velocidad2,0);
					transform.Translate(movimiento);
					control2=control2+velocidad2;
					if(control2>=maximo2){velocidad2=0;control2=maximo2;}}
				if(control2==maximo2){movimiento = new Vector2(0,0+velocidad3);
					transform.Translate(movimiento);
					control3=control3+velocidad3;
					if(control3>=maximo3){velocidad3=0;control3=maximo3;}}}
		}
		
	}
}
