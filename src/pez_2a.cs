/*
 * A player entering sets me_toco false and writes it to the animator bool
 * no_atacando(pez_dormido).
 */
using UnityEngine;

public class pez_2a : MonoBehaviour {
	public bool me_toco=true;
	Animator animacio;
	void Awake()
	{
		animacio=GetComponent<Animator>();
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			me_toco=false;
			animacio.SetBool("no_atacando(pez_dormido)"    ,     me_toco);
		}
	}
	void OnTriggerExit2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			// Only the field is reset here; the animator keeps the false written on entry.
			me_toco=true;
			
		}
	}
}
