/*
 * A click sets comenzar on the sin_tocar_pierde component of the object named meta.
 */
using UnityEngine;

public class comienza_pausa : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	public void OnMouseDown()
	{
		GameObject.Find("meta").GetComponent<sin_tocar_pierde>().comenzar=true;
	}
}
