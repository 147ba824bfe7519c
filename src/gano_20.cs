/*
 * When the player enters this trigger, sets gano_nivel20 on EstadoJuego and starts counting
 * seconds toward c.
 */
using UnityEngine;

public class gano_20 : MonoBehaviour {
	
	public GameObject player;
	public float contador;
	public float c;
	bool gano;

	void Update ()
	{
		if (gano)
		contador += Time.deltaTime;

		// This check does not depend on gano, so with c at zero or below the player's collider is
		// disabled on the first frame.
		if (contador >= c)
			player.GetComponent<CircleCollider2D> ().enabled = false;
	}

    void OnTriggerEnter2D(Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") {
						GameObject.Find ("EstadoJuego").GetComponent<EstadoJuego> ().gano_nivel20 = true;
						gano = true;
				}
   }
}
