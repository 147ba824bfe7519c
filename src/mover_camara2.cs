/*
 * Once ya is true, moves the object each frame along three legs: up by velocidad, right by
 * velocidad2, then up by velocidad3. Each leg ends when its control sum reaches its maximo.
 */
using UnityEngine;

public class mover_camara2 : MonoBehaviour {
	public float velocidad;
	public float posx;
	float velc;
    float velc2;
    float velc3;
	public float posy;
	public float control;
    public float control2;
	public float maximo1;
	public bool ya;
	public bool gano;
	public float velocidad2;
	public float maximo2;
	public float velocidad3;
	public float maximo3;
	public float control3;
	void Start () {

}
	
	// Update is called once per frame
	void Update () {
		if (ya) {
			{Vector2 movimiento = new Vector2(0,0+velocidad);
			transform.Translate(movimiento);
			control=control+velocidad;
			// The clamp does not pull the object back. Starting from control 0 with velocidad 0.3
			// and maximo1 1, the object moves 1.2 while control reads 1, and the next leg starts
			// in that same frame.
			if(control>=maximo1){control=maximo1;velocidad=0;}
			if(control==maximo1){movimiento = new Vector2(0+velocidad2,0);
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
