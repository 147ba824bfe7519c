using UnityEngine;

public class mover_piraña_loca : MonoBehaviour {
	public bool me_toco;
	public float velocidad;
	public float posx;
	public float posy;
	public float contador;
	// Use this for initialization
	void Start () {

	}
	// Update is called once per frame
	void Update () {
		// Starts swimming on the player's first touch and disappears 7 seconds later.
		if (me_toco) {
			// posy is added as a per-frame y offset; velocidad is in units per second.
			Vector2 movimiento = new Vector2(velocidad*Time.deltaTime,posy);
			transform.Translate(movimiento);
			contador+=Time.deltaTime;
			eliminar();
		}
	}
	public void eliminar(){
		if (contador >= 7)
						Destroy (gameObject);
	}
	
	
	void OnTriggerEnter2D(Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") {
						me_toco = true;
				}
		}

}
