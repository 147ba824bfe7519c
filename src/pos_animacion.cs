/*
 * Places the object at (posx, posy, posz) at start; once ya is set, pins it at (posx2, posy2,
 * posz2) every frame.
 */
using UnityEngine;

public class pos_animacion : MonoBehaviour {
	public float posx;
	public float posy;
	public float posz;
	public float posz2;
	public bool ya;
	public float posx2 = 20;
	public float posy2 = 20;

	void Start () {
		transform.position=new Vector3(posx,posy,posz);
					}
	
	
	void Update ()
	{if(ya){
			transform.position=new Vector3(posx2,posy2,posz2);
	}
				}
}
