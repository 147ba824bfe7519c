using UnityEngine;

public class avisos : MonoBehaviour {
	public GameObject objeto;
	public float posx2;
	public float posy2;
	public float posz2;

	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// On click plays this object's audio and moves the target object to the configured position.
	/// </summary>
	public void OnMouseDown()
	{
		audio.Play ();
		objeto.transform.position = new Vector3 (posx2, posy2, posz2);
	}
}
