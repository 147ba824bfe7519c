/*
 * Runs a looping timed animation. At 7 seconds estadormido goes false, at 14 tiene_peo goes true,
 * and at 25 both revert and contador restarts at -2, so later cycles last 27 seconds.
 */
using UnityEngine;

public class pez_2c : MonoBehaviour {
	public bool esta_dormido=true;
	public bool tiene_peo;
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
			tiene_peo=true;
			animacio.SetBool("tiene_peo"     ,     tiene_peo);
		}
		// The earlier checks already wrote this frame, so these later writes are the ones that
		// take effect.
		if (contador>=25)
		{
			tiene_peo=false;
			animacio.SetBool("tiene_peo"     ,     tiene_peo);
			esta_dormido=true;
			animacio.SetBool("estadormido"     ,     esta_dormido);
			contador=-2;
		}

	}
}
