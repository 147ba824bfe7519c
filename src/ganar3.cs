/*
 * When a player touches this trigger, turns off this object's sin_tocar_pierde and sets gano on
 * MOVER_CAMARA5, then moves this object to (-7, -4.5) after three seconds.
 */
using UnityEngine;

public class ganar3 : MonoBehaviour {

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
		GetComponent<sin_tocar_pierde>().enabled = false ;
		GameObject.Find ("Main Camera").GetComponent<MOVER_CAMARA5>().gano = true;
		me_toco = true;
		}
	}
}
