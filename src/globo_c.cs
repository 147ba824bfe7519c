using UnityEngine;

/// <summary>
/// Pushes the false inside flag to its animator each frame.
/// </summary>
public class globo_c: MonoBehaviour {
	public bool esta_dentro;
	Animator animacio;
	void Awake()
	{
		animacio=GetComponent<Animator>();
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// A true value sends nothing, so the parameter keeps its last value.
		if (esta_dentro==false)
		{
			animacio.SetBool("estadormido1"     ,     esta_dentro);
		}

	}
}
