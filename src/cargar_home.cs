using UnityEngine;

/// <summary>
/// Loads the named scene once limite seconds have passed.
/// </summary>
public class cargar_home : MonoBehaviour {
	public float contador;
	public string nombre_escena;
	public float limite;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		contador=contador+Time.deltaTime;
		// LoadLevel repeats every frame until the scene actually changes.
		if (contador>=limite)
		{
			Application.LoadLevel (nombre_escena);
		}
	}
}
