/*
 * When a player touches this trigger, sets gano on the camera's mover_camara2, then moves this
 * object to (-7, -4.5) about three seconds later.
 */
using UnityEngine;

public class ganar : MonoBehaviour {
	public bool me_toco;
    public float contador;
	void Start () {
	}
	void Update () {
		
		if (me_toco){	
			contador+=Time.deltaTime;
			eliminar();
		}
	}
	public void eliminar(){
		if (contador >= 3){
			transform.position=new Vector2(-7,-4.5f);
		}
	}
	void OnTriggerEnter2D(Collider2D Colision)
	{if (Colision.gameObject.tag == "player") { 

		GameObject.Find ("Main Camera").GetComponent<mover_camara2>().gano = true;
		me_toco = true;
		}
   }
}
