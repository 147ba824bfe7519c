/*
 * A player entering sets atacar true and writes it to the animator bool atacar; nothing here
 * clears it.
 */
using UnityEngine;

public class tiburon_b : MonoBehaviour {

	public bool atacar;
	Animator animacio;
	
	void Awake()
	{
		animacio=GetComponent<Animator>();
		
	}
	
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			atacar=true;
			animacio.SetBool("atacar"     ,     atacar);
		}
	}
}
