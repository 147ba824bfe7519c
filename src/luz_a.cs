using UnityEngine;

/// <summary>
/// Wakes the light animation once estadormido is cleared.
/// </summary>
public class luz_a : MonoBehaviour {
	public bool estadormido=true;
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
		// Only false is ever sent, so this cannot set the light back to sleeping.
		if (estadormido==false)
		{
		animacio.SetBool("dormido1"     ,     estadormido);
		}
	}
}
