/*
 * Writes esta_saltando to the animator every frame while it is true; clearing it stops the writes
 * but leaves the parameter true.
 */
using UnityEngine;

public class pez_2e : MonoBehaviour {
	
	
	
	public bool esta_saltando=true;
	

	
	
	Animator animacio;
	void Awake()
	{
		animacio=GetComponent<Animator>();
	}
	
	
	
	
	// Update is called once per frame
	void Update () 
	{
		if (esta_saltando==true)
		{
			animacio.SetBool("esta_saltando"     ,     esta_saltando);
		}
		
		
	}
}
