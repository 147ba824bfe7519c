using UnityEngine;

/// <summary>
/// Plays a sound and moves the object far away when the player hits it.
/// </summary>
public class desaparece : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter2D (Collision2D Colision)
	{
		if (Colision.gameObject.tag == "player") 
		{
			audio.Play();
			// Requires a collision, not a trigger, so at least one collider must be non-trigger.
			transform.position= new Vector3 (100,20,20);
		}
	
	}
}
