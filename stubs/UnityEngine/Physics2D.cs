// Stand-in for the Unity engine (not the engine itself): 2D colliders as simple shapes, a circle
// or an upright box centred on the object's position and scaled by its localScale.
using System;

namespace UnityEngine
{
	public abstract class Collider2D : Behaviour
	{
		public bool isTrigger;

		// Every shape is an upright box of half size "medio" with a rim of "radio" around it.
		internal abstract Vector2 medio { get; }
		internal virtual float radio { get { return 0; } }

		/// <summary>Whether this shape and a box of half size m with rim r centred on c meet.</summary>
		internal bool toca(Vector2 c, Vector2 m, float r)
		{
			Vector2 d = c - (Vector2)transform.position;
			float dx = Math.Max(Math.Abs(d.x) - medio.x - m.x, 0), dy = Math.Max(Math.Abs(d.y) - medio.y - m.y, 0);
			return dx * dx + dy * dy <= (radio + r) * (radio + r);
		}
		internal bool toca(Collider2D otro) { return toca(otro.transform.position, otro.medio, otro.radio); }
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal override Vector2 medio { get { return new Vector2(0, 0); } }
		internal override float radio
		{
			get { return radius * Math.Max(Math.Abs(transform.localScale.x), Math.Abs(transform.localScale.y)); }
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal override Vector2 medio
		{
			get { return new Vector2(Math.Abs(size.x * transform.localScale.x) / 2, Math.Abs(size.y * transform.localScale.y) / 2); }
		}
	}

	public class Collision2D
	{
		public GameObject gameObject { get; private set; }
		internal Collision2D(GameObject otro) { gameObject = otro; }
	}
}
