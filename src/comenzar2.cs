/*
 * A click sets ya on the mover_piraña2 component of pezautomatico and of pezautomatico1 through 3,
 * each found by name.
 */
using UnityEngine;

public class comenzar2 : MonoBehaviour {
	public void OnMouseDown()
	{
		GameObject.Find("pezautomatico").GetComponent<mover_piraña2>().ya= true ;
		GameObject.Find("pezautomatico1").GetComponent<mover_piraña2>().ya= true ;
		GameObject.Find("pezautomatico2").GetComponent<mover_piraña2>().ya= true ;
		GameObject.Find("pezautomatico3").GetComponent<mover_piraña2>().ya= true ;
	}
	
	
}
