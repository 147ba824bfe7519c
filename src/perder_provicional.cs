/*
 * Loads the scene named nivel when a player-tagged object collides with this one.
 */
using UnityEngine;

public class perder_provicional : MonoBehaviour {
	public string nivel;

	void Start ()
	{
	}

	void Update ()
	{
	}

	void OnCollisionEnter2D(Collision2D Colision)
	{
		if (Colision.gameObject.tag == "player")
			Application.LoadLevel (nivel);
	}
}
