/*
 * While comenzar is set, releasing the mouse sets Time.timeScale to x, and each press restores it
 * to 1 and adds to a count; four presses load nombre_escena.
 */
using UnityEngine;

public class sin_tocar_pierde : MonoBehaviour {
	public string nombre_escena;
	public float x;
	public GameObject toca;
	public bool comenzar ;
	float contador_perder;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// This is tested before the frame's input, so the load happens on the frame after the
		// fourth press.
		if (contador_perder == 4 ) {
			Application.LoadLevel(nombre_escena);
		}

		if (this.comenzar) {
						if (Input.GetMouseButtonUp (0))
				
								Time.timeScale = x;
						if(Input.GetMouseButtonDown (0))
							{Time.timeScale = 1;
						contador_perder=contador_perder+1;}
				}
	}
}
