/*
 * A player entering sets estadormido false and writes it to the animator bool estadormido2;
 * nothing here resets it.
 */
using UnityEngine;

public class globo_b : MonoBehaviour {
	public bool estadormido=true;
	Animator animacio;
	void Awake()
	{
		animacio=GetComponent<Animator>();
	}
	
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			estadormido=false;
			animacio.SetBool("estadormido2"     ,     estadormido);
		}
	}
}
