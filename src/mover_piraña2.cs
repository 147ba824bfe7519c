using UnityEngine;

public class mover_piraña2 : MonoBehaviour {
	public float velocidad;
	public float posx;
	public float posy;
	public bool ya;
	public float contador;
	float velc;
	public float limite = 7;

		// Use this for initialization
		void Start () {
				}
		
		// Update is called once per frame
		void Update () {
			// Moves while ya is set and destroys itself after limite seconds, 7 by default.
			if (ya) {
				contador+=Time.deltaTime;
				eliminar();
				// posy is a per-frame y step and not a position; velocidad is in units per
				// second.
				Vector2 movimiento = new Vector2(velocidad*Time.deltaTime,posy);
				transform.Translate(movimiento);	
			}
			}
		
	public void eliminar(){
		if (contador >= limite)
			Destroy (gameObject);
	}

}
