/*
 * When the player physically collides with this object, sets me_esta_tocando and sets
 * esta_despierto on the despertar_piraña of each of the twenty objects pez2_1 to pez2_20.
 */
using UnityEngine;

public class seguir_pez_luz : MonoBehaviour {
	public bool me_esta_tocando;

	/// <summary>
	/// This is a collision callback, not a trigger one, so it needs non-trigger colliders and a
	/// Rigidbody2D on at least one side.
	/// </summary>
	void OnCollisionEnter2D(Collision2D Colision){
		
		// me_esta_tocando is set before the lookups, so it stays true even if a lookup throws;
		// each repeat collision redoes all twenty.
		if (Colision.gameObject.tag == "player"){me_esta_tocando=true;
		// GameObject.Find sees only active objects with this exact name; a missing one yields
		// null, GetComponent then throws, and the wakes after it do not run.
		GameObject.Find ("pez2_1").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_2").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_3").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_4").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_5").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_6").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_7").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_8").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_9").GetComponent<despertar_piraña>().esta_despierto=true;		
		GameObject.Find ("pez2_10").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_11").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_12").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_13").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_14").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_15").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_16").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_17").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_18").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_19").GetComponent<despertar_piraña>().esta_despierto=true;
		GameObject.Find ("pez2_20").GetComponent<despertar_piraña>().esta_despierto=true;
		
		
		}
	}
}
