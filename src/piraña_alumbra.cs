/*
 * Moves the object one step of (velocidadx, velocidady) on each frame in which a mouse press
 * begins, and sends it back to (posx, posy) once control reaches maximo.
 */
using UnityEngine;

public class piraña_alumbra : MonoBehaviour {

	public float velocidadx;
	public float velocidady;
	public float posx;
	public float posy;
	public float control;
	public float maximo;
	float velc;
    float velc2;
	
	void Start () {
		velc=velocidadx;
		velc2=velocidady;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonUp(0))
		{velocidadx=0;
			velocidady=0;}
		if (Input.GetMouseButtonDown(0))
		{
			velocidadx=velc;
			velocidady=velc2;
		Vector2 movimiento = new Vector2(0+velocidadx,0+velocidady);
		transform.Translate(movimiento);
		// control only gains the deltaTime of press frames, so maximo is reached after enough
		// clicks, not after that many elapsed seconds.
		control+=Time.deltaTime;
		if(control>=maximo)
		{transform.position= new Vector2(posx,posy);
		control = 0;		
		
		}}

	}
}
