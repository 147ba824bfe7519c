/*
 * Sets gano on the main camera's Mover_camara4 whenever a player enters this trigger.
 */
using UnityEngine;

public class ganar4 : MonoBehaviour {
	

	void Start () {
	}

	void OnTriggerEnter2D(Collider2D Colision)
	{if (Colision.gameObject.tag == "player") { 
		GameObject.Find ("Main Camera").GetComponent<Mover_camara4>().gano = true;}
	}
}
