/*
 * At start, shrinks the local scale once by x and y and leaves z unchanged.
 */
using UnityEngine;

public class escalar : MonoBehaviour {
public float x;
public float y;

void Start ()
	{
		transform.localScale-=new Vector3(x,y,0);
	}
void Update ()
	{}
}
