using UnityEngine;

public class sonido : MonoBehaviour {
public float contador;
public bool reproducir;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The sound plays once, one second after the scene starts. The big negative value keeps
		// the counter from reaching 1 again.
		contador += Time.deltaTime;
		if(contador>=1)
			{reproducir=true;			
				contador =-1000;}
		if (reproducir){reproducir=false;audio.Play();}
	}
}
