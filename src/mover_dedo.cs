/*
 * When ya is set, eases the object toward the pointer's world position each frame.
 */
using UnityEngine;

public class mover_dedo : MonoBehaviour {
    private Vector3 Fin;
	private Vector2 Posicion;
	public float velocidad = 10.0f; 
    public bool ya;
	void Start () {
		Screen.showCursor=true;
		Posicion = transform.position; // Posicion inicial igual a la posicion actual
	}
    void Update () {
		if (ya) {
				Posicion=Input.mousePosition;
				Posicion = Camera.main.ScreenToWorldPoint(Posicion);
				// At velocidad 10 and 60 fps, each frame closes about a sixth of the remaining
				// gap.
				transform.position = Vector2.Lerp(transform.position, Posicion, velocidad * Time.deltaTime); 	
		}
	}
}
