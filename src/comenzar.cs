/*
 * A click plays audio and sets ya on player's pez_sigue and mover_dedo, on particulasssss's
 * mover_dedo, and on the main camera's mover_camara2.
 */
using UnityEngine;

public class comenzar : MonoBehaviour {
	


	public void OnMouseDown()
	{
		audio.Play ();
        GameObject.Find("player").GetComponent<pez_sigue>().ya= true ;
		GameObject.Find("player").GetComponent<mover_dedo>().ya= true ;
			GameObject.Find("particulasssss").GetComponent<mover_dedo> ().ya = true;
			GameObject.Find("Main Camera").GetComponent<mover_camara2>().ya=true;
		

	}
}
