using UnityEngine;

/// <summary>
/// Mirrors esta_dentro into the animator every frame.
/// </summary>
public class pez_2b : MonoBehaviour {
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
		// Both branches send the same value, so the parameter always equals esta_dentro.
		if (esta_dentro==true)
		{
			animacio.SetBool ("tocando_luz(pezdormido)" , esta_dentro);
		}
		
		if (esta_dentro==false)
		{
			animacio.SetBool ("tocando_luz(pezdormido)"     , esta_dentro);
		}
	}


}
