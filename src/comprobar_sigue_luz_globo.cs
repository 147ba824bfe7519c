/*
 * Mirrors whether the player is inside this trigger into its own esta_dentro and into twelve
 * globo_c components, found by name from conte_globo through conte_globok. Entering sets every
 * flag true and leaving sets every flag false; other tags are ignored.
 */
using UnityEngine;

public class comprobar_sigue_luz_globo : MonoBehaviour {
	/// <summary>
	/// Starts false unless set in the inspector, and after that follows the last entry or exit of a
	/// player-tagged collider.
	/// </summary>
	public bool esta_dentro;
	/// <summary>
	/// These balloon references are not used by this script.
	/// </summary>
	public GameObject globo1;
	public GameObject globo2;
	public GameObject globo3;
	public GameObject globo4;
	public GameObject globo5;
	public GameObject globo6;
	public GameObject globo7;
	public GameObject globo8;
	public GameObject globo9;
	public GameObject globo10;
	public GameObject globo11;
	public GameObject globo12;
	
	public float velocidad1;
	public float velocidad2;
	
	public void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
			
		{
			
			esta_dentro=true;
			// globo_c writes its flag to the animator bool estadormido1 only while the flag is
			// false, so setting it true here leaves the parameter at its last value.
			GameObject.Find("conte_globo").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globoa").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globob").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globoc").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globod").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globoe").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globof").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globog").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globoh").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globoi").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globoj").GetComponent<globo_c>().esta_dentro= true ;
			GameObject.Find("conte_globok").GetComponent<globo_c>().esta_dentro= true ;
			
		}
	}
	public void OnTriggerExit2D (Collider2D Colision)
	{
		// Names are looked up on every exit with GameObject.Find. A missing object or component
		// throws and stops the remaining assignments in that call.
		if (Colision.gameObject.tag == "player") 
		{
			esta_dentro=false;
			// Clearing the flag lets each globo_c write false to estadormido1 again on its next
			// Update.
			GameObject.Find("conte_globo").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globoa").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globob").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globoc").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globod").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globoe").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globof").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globog").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globoh").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globoi").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globoj").GetComponent<globo_c>().esta_dentro= false ;
			GameObject.Find("conte_globok").GetComponent<globo_c>().esta_dentro= false ;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
