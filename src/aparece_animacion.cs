using UnityEngine;

/// <summary>
/// Teleports the object to a fixed position once one second has passed since it started updating.
/// </summary>
public class aparece_animacion : MonoBehaviour {
	public float posx;
	public float posy;
	public float posz;
	public float contador;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		contador =contador +Time.deltaTime;
		aparece ();
	}

	public void aparece()
	{
// After the first second the position is rewritten every frame, so other movement on this object
// is overridden.
if (contador >=1)
{
			transform.position= new Vector3 (posx,posy,posz);
}
	}
}
