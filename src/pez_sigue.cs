/*
 * While ya is true, eases the object toward the pointer each frame and turns it according to the
 * direction between the pointer and the object.
 */
using UnityEngine;

public class pez_sigue : MonoBehaviour {
	public bool ya;
	public float Velocidad = 5.0f; 	
	void Start () {
			}
	void Update () {
		if (ya) {
			Vector3 posicion_dedo = Camera.main.ScreenToWorldPoint(Input.mousePosition);			
			transform.position = Vector2.Lerp(transform.position, posicion_dedo, Velocidad * Time.deltaTime); 	
			Quaternion rot = Quaternion.LookRotation(transform.position - posicion_dedo, Vector3.forward);	
			transform.rotation = rot;	
			// Keeping only the z angle after LookRotation holds the sprite flat in the 2D plane.
			transform.eulerAngles = new Vector3(0, 0, transform.eulerAngles.z);
		}
				}
}
