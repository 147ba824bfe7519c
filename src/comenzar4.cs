/*
 * Receives clicks on this collider, but its handler does nothing.
 */
using UnityEngine;

public class comenzar4 : MonoBehaviour {
	public void OnMouseDown()
	{

	}
	
	
}
