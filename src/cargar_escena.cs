/*
 * A click plays audio and loads nombre_escena three Update calls later, counting frames rather
 * than seconds.
 */
using UnityEngine;
public class cargar_escena : MonoBehaviour {
	public string nombre_escena;
	float contador;
	bool preciono;
	public void OnMouseDown()
	{
		audio.Play ();
		preciono = true;		
	}
	void Update()
	{
		if (preciono == true) {
			contador = contador + 1.0f;				
		}
		if (contador == 3) {
				Application.LoadLevel (nombre_escena);
		}
	}				
}
