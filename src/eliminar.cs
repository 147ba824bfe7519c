/*
 * Destroys this object as soon as a player-tagged collider enters its trigger.
 */
using UnityEngine;

public class eliminar : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") {
			Destroy(gameObject);}
			}
}
