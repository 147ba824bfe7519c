/*
 * While a player-tagged collider is inside this trigger, ya is cleared on the pez_sigue components
 * of pezsigue through pezsigue3; leaving sets it true again.
 */
using UnityEngine;

public class controlar_pez3 : MonoBehaviour {
	
	void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			GameObject.Find("pezsigue").GetComponent<pez_sigue>().ya= false ;
			GameObject.Find("pezsigue1").GetComponent<pez_sigue>().ya= false ;
			GameObject.Find("pezsigue2").GetComponent<pez_sigue>().ya= false ;
			GameObject.Find("pezsigue3").GetComponent<pez_sigue>().ya= false ;
		}

	}
	void OnTriggerExit2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			// Exit sets ya true whatever it was before entry, so it starts these components even
			// if comenzar3 was never clicked.
			GameObject.Find("pezsigue").GetComponent<pez_sigue>().ya= true ;
			GameObject.Find("pezsigue1").GetComponent<pez_sigue>().ya= true ;
			GameObject.Find("pezsigue2").GetComponent<pez_sigue>().ya= true ;
			GameObject.Find("pezsigue3").GetComponent<pez_sigue>().ya= true ;
		}
		
	}
}
