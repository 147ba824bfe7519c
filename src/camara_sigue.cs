/*
 * After the first left click, eases the object toward the mouse's world point each frame, closing
 * velocidad times deltaTime of the gap; for example, 10 × 0.02 closes 20 percent.
 */
using UnityEngine;

public class camara_sigue : MonoBehaviour {
	public float velocidad=10.0f;
	
	Vector3 Fin,Posicion;
	public bool ya;
	// Use this for initialization
	void Start ()
	{
		Screen.showCursor=true;
		
		Posicion=transform.position;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetMouseButtonDown(0))
		{
			ya=true;
		}
		if (ya)
		{
			Posicion=Input.mousePosition;
			
			Posicion=Camera.main.ScreenToWorldPoint(Posicion);
			transform.position=Vector3.Lerp(transform.position,Posicion,velocidad*Time.deltaTime);
		}
	}
}
