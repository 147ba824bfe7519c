/*
 * Tracks whether the player is inside this trigger. While the player is outside, eight piranha
 * objects drift sideways each frame. On entry the drift stops, this object's audio plays, and
 * esta_dentro is set on the pez_2b component of eight objects found by name. On exit the audio
 * pauses and those flags are cleared. Each frame, pez_2b copies its flag into the animator bool
 * tocando_luz(pezdormido).
 */
using UnityEngine;

public class comprobar_sigue_luz : MonoBehaviour {
	/// <summary>
	/// Public, so it can be set in the inspector, but the triggers overwrite it. An inspector value
	/// only decides whether the piranhas drift before the first entry or exit.
	/// </summary>
	public bool esta_dentro;

	public GameObject piraña_dormida1;
	public GameObject piraña_dormida2;
	public GameObject piraña_dormida3;
	public GameObject piraña_dormida4;
	public GameObject piraña_dormida5;
	public GameObject piraña_dormida6;
	public GameObject piraña_dormida7;
	public GameObject piraña_dormida8;

	public float velocidad1;
	public float velocidad2;
	float velc;
	float velc2;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (esta_dentro==false)
		{
		// velocidad1 is in units per second, scaled by the frame time.
		Vector2 posicion = new Vector2 (velocidad1*Time.deltaTime,0);
		// Example: velocidad1 2 at 60 frames per second moves each of these four by about 0.033
		// units a frame along its local x axis.
		piraña_dormida1.transform.Translate (posicion);
		piraña_dormida3.transform.Translate (posicion);
		piraña_dormida4.transform.Translate (posicion);
		piraña_dormida5.transform.Translate (posicion);
	
		// The second group moves the same way at velocidad2.
		Vector2 posicion2 = new Vector2 (velocidad2*Time.deltaTime,0);
		piraña_dormida2.transform.Translate (posicion2);
		piraña_dormida6.transform.Translate (posicion2);
		piraña_dormida7.transform.Translate (posicion2);
		piraña_dormida8.transform.Translate (posicion2);
		}
	}
	
	public void OnTriggerEnter2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			
			audio.Play ();
			esta_dentro = true;
			
			// Each lookup uses GameObject.Find by exact name, so all eight objects must exist with
			// a pez_2b component. Otherwise the call throws a NullReferenceException and the later
			// assignments are skipped.
			GameObject.Find("pez_2_animado").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadoa").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadob").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadoc").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadod").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadoe").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadof").GetComponent<pez_2b>().esta_dentro= true ;
			GameObject.Find("pez_2_animadog").GetComponent<pez_2b>().esta_dentro= true ;
		}
	}
	public void OnTriggerExit2D (Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			
			audio.Pause ();
			esta_dentro = false;
			
			GameObject.Find("pez_2_animado").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadoa").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadob").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadoc").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadod").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadoe").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadof").GetComponent<pez_2b>().esta_dentro= false ;
			GameObject.Find("pez_2_animadog").GetComponent<pez_2b>().esta_dentro= false ;
		}
	}
}
