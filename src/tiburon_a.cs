/*
 * A player touch turns off the animator bool nadando and plays this object's audio, and Update
 * pauses the audio once contador reaches five seconds.
 */
using UnityEngine;

public class tiburon_a : MonoBehaviour {

	public bool esta_nadando=true;
	Animator animacio;
	public float contador;
	bool disparar_contador;
	
	void Awake()
	{
		animacio=GetComponent<Animator>();
		
	}
	void Update()
	{
		if (disparar_contador==true)
			contador=contador+Time.deltaTime;

		// Pause is called on every frame after five seconds until the next touch resets contador.
		if (contador >=5) 
		{
			audio.Pause();
		}
	}
	
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			esta_nadando=false;
			disparar_contador=true;
			// Each touch plays the sound for five seconds.
			contador=0;
			animacio.SetBool("nadando"     ,     esta_nadando);
			audio.Play();
		}
	}
}
