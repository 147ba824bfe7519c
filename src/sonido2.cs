using UnityEngine;

public class sonido2 : MonoBehaviour {
	public float contador;
	public bool metoco;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (metoco)
			contador+=Time.deltaTime;
		// The sound plays three seconds after the player's touch. Setting the counter to -500
		// means it would take about 500 s of further touches to repeat.
		if (contador >= 3) {
						audio.Play ();
			metoco=false;
			contador=-500;
				}
	}

	void OnTriggerEnter2D(Collider2D Colision)
	{
		if (Colision.gameObject.tag == "player") {
						metoco=true;
				}
		}
}
