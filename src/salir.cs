/*
 * Clicking plays the attached sound and starts counting Update calls; Application.Quit runs when
 * the count hits 3.
 */
using UnityEngine;

public class salir : MonoBehaviour {
	float contador;
	bool preciono;

  void Update () {
	if(preciono)
	contador=contador+1;
	if (contador == 3)	
	Application.Quit();	
	
}
	public void OnMouseDown (){
		audio.Play();
		preciono=true;
		}
}
