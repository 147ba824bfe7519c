/*
 * Hides toca at start and shows it once a player-tagged collider enters this trigger.
 */
using UnityEngine;

public class abilitar : MonoBehaviour {
	public GameObject toca;
	// Use this for initialization
	void Start ()
	{
		toca.SetActive (false);
	}
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			toca.SetActive (true);
		}
		}
	}
