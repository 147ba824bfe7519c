/*
 * Runs a timed animation loop. estadormido goes false at 7 seconds, se_desperto goes true at 14,
 * quiere_jugar replaces it at 24, and at 30 everything reverts with contador set to -2, so later
 * loops take 32 seconds.
 */
using UnityEngine;

public class pez_2d : MonoBehaviour {
	
	
	public bool esta_dormido=true;
	public bool se_desperto;
	public bool quiere_jugar;
	public float contador;
	
	Animator animacio;
	void Awake()
	{
		animacio=GetComponent<Animator>();
	}
	
	// Use this for initialization
	void Start () 
	{
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		
		contador=contador+Time.deltaTime;
		if (contador>=7)
		{
			esta_dormido=false;
			animacio.SetBool("estadormido"     ,     esta_dormido);
			
		}
		if (contador>=14)
		{
			se_desperto=true;
			animacio.SetBool("se_desperto"     ,     se_desperto);
		}
		// Past 24 seconds the se_desperto block above still writes true first each frame; this
		// false is the last write, so it is the one that takes effect.
		if (contador>=24)
		{
			se_desperto=false;
			animacio.SetBool("se_desperto"     ,     se_desperto);
			quiere_jugar=true;
			animacio.SetBool("quiere_jugar"     ,     quiere_jugar);
		}
		if (contador>=30)
		{
			quiere_jugar=false;
			animacio.SetBool("quiere_jugar"     ,     quiere_jugar);
			esta_dormido=true;
			animacio.SetBool("estadormido"     ,     esta_dormido);
			contador=-2;
		}
		
	}
}
