using UnityEngine;

/// <summary>
/// Disables this object's pez_sigue once ya is set.
/// </summary>
public class dejar_de_seguir : MonoBehaviour {

	public Component pez_sigue;
	public bool ya;	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (ya)
		{
			// The public pez_sigue field is unused; the component is looked up on this object each
			// frame.
			GetComponent<pez_sigue>().enabled = false;
		}
	}
}
