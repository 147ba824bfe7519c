/*
 * Plays its audio at start, then shrinks both scale axes by x every frame.
 */
using UnityEngine;

public class escalar_logo : MonoBehaviour {
public float x;

void Start ()
	{audio.Play();
	}
void Update ()
	{ transform.localScale-=new Vector3(0+x,0+x,0);
	}
}
