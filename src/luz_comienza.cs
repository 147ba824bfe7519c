/*
 * A click clears estadormido on contenedor_pez_luz's luz_a, which then writes false to the
 * animator bool dormido1.
 */
using UnityEngine;

public class luz_comienza : MonoBehaviour {
public void OnMouseDown()
	{
			GameObject.Find("contenedor_pez_luz").GetComponent<luz_a>().estadormido= false ;
	}
}
