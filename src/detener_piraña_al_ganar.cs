/*
 * On player entry, sets ya on four dejar_de_seguir components; each one then disables its own
 * object's pez_sigue component on every Update.
 */
using UnityEngine;

public class detener_piraña_al_ganar : MonoBehaviour {
	
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
	GameObject.Find("pezsigue").GetComponent<dejar_de_seguir>().ya= true ;
	GameObject.Find("pezsigue1").GetComponent<dejar_de_seguir>().ya= true ;
	GameObject.Find("pezsigue2").GetComponent<dejar_de_seguir>().ya= true ;
	GameObject.Find("pezsigue3").GetComponent<dejar_de_seguir>().ya= true ;
		}
	}
}
