// Stand-in for the Unity engine (not the engine itself): objects, components and the scene's
// object list, written from what the game's scripts call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destruido;

		/// <summary>Leaves at the end of the frame, as in the engine.</summary>
		public static void Destroy(Object obj) { Motor.por_destruir.Add(obj); }

		public static void DontDestroyOnLoad(Object obj)
		{
			((obj as Component)?.gameObject ?? (GameObject)obj).conservar = true;
		}

		// As in the engine, a destroyed object compares equal to null.
		static bool vivo(Object o) { return !ReferenceEquals(o, null) && !o.destruido; }
		public static bool operator ==(Object a, Object b) { return vivo(a) || vivo(b) ? ReferenceEquals(a, b) : true; }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return base.Equals(o); }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool empezo;
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activo = true, conservar;
		internal readonly List<Component> componentes = new List<Component>();
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Motor.objetos.Add(this);
		}

		/// <summary>Active objects only, by exact name.</summary>
		public static GameObject Find(string name)
		{
			return Motor.vivos().FirstOrDefault(o => o.name == name);
		}

		/// <summary>Awake runs at once, as when the engine adds a component.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			componentes.Add(c);
			Motor.enviar(c, "Awake", null);
			return c;
		}

		public T GetComponent<T>() where T : Component { return componentes.OfType<T>().FirstOrDefault(); }

		public void SetActive(bool value) { activo = value; }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		/// <summary>Moves along the object's own axes: its rotation turns the step.</summary>
		public void Translate(Vector3 translation) { position = position + rotation * translation; }
	}
}
