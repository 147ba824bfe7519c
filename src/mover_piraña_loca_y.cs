using UnityEngine;

public class mover_piraña_loca_y : MonoBehaviour {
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
		// Like mover_piraña_loca, but the main motion is along y, and posx gives the per-frame x
		// offset.
		if (me_toco) {
			// After the touch the piranha moves along y at velocidad units per second and drifts
			// in x by posx each frame, then is destroyed 7 seconds later.
			Vector2 movimiento = new Vector2(posx,velocidad*Time.deltaTime);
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
