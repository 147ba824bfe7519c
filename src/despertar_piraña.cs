using UnityEngine;

/// <summary>
/// Moves the awake fish only on frames where the mouse button goes down.
/// </summary>
public class despertar_piraña : MonoBehaviour {
	public bool esta_despierto;
	public float velocidad;
	float velc;
	// Use this for initialization
	void Start () {
		velc=velocidad;
	}
	
	// Update is called once per frame
	void Update () {

		// Release zeroes the speed; it is restored on the next press.
		if (Input.GetMouseButtonUp(0))
		{
			velocidad=0;
		}
		if (Input.GetMouseButtonDown(0))
		{
			velocidad=velc;
			if (esta_despierto==true)
			{
		// Runs on a single frame per click, so each click moves the fish one step.
		Vector2 posicion = new Vector2 (velocidad+Time.deltaTime, 0);
		transform.Translate (posicion);

			}
		}
	}
}
