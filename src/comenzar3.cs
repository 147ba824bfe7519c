/*
 * A click sets ya on the pez_sigue component of pezsigue and of pezsigue1 through 3, each found by
 * name.
 */
using UnityEngine;

public class comenzar3 : MonoBehaviour {
	public void OnMouseDown()
	{
		GameObject.Find("pezsigue").GetComponent<pez_sigue>().ya= true ;
		GameObject.Find("pezsigue1").GetComponent<pez_sigue>().ya= true ;
		GameObject.Find("pezsigue2").GetComponent<pez_sigue>().ya= true ;
		GameObject.Find("pezsigue3").GetComponent<pez_sigue>().ya= true ;
	}
	
	
}
