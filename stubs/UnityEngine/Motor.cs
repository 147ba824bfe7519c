// Stand-in for the Unity engine (not the engine itself): the frame loop that the engine runs, and
// the few calls that the host's part (the example and the tests) makes in place of scene files
// and a real pointer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Motor
	{
		internal static readonly List<GameObject> objetos = new List<GameObject>();
		internal static readonly List<Object> por_destruir = new List<Object>();
		internal static string nivel_pedido;
		static readonly Dictionary<string, Action> escenas = new Dictionary<string, Action>();
		static HashSet<(Collider2D, Collider2D)> contactos = new HashSet<(Collider2D, Collider2D)>();

		/// <summary>What makes a scene's objects, called when Application.LoadLevel asks for it.</summary>
		public static void registrar_escena(string nombre, Action construir) { escenas[nombre] = construir; }

		/// <summary>The pointer's screen position and the left button, for the next frame.</summary>
		public static void poner_dedo(Vector3 posicion, bool presionado)
		{
			Input.mousePosition = posicion;
			Input.presionado = presionado;
		}

		/// <summary>Destroys every object, kept ones too, and forgets the scenes and the input.</summary>
		public static void vaciar_mundo()
		{
			foreach (GameObject o in objetos) destruir(o);
			objetos.Clear();
			por_destruir.Clear();
			escenas.Clear();
			contactos.Clear();
			nivel_pedido = null;
			Application.loadedLevelName = "";
			Application.pidio_salir = false;
			Time.timeScale = 1;
			Input.presionado = Input.estaba_presionado = false;
			Input.mousePosition = new Vector3(0, 0, 0);
		}

		/// <summary>
		/// One frame: contacts, the click, Start and Update, then destroyed objects leave and an
		/// asked-for level is loaded.
		/// </summary>
		public static void correr_frame(float segundos)
		{
			Time.deltaTime = segundos * Time.timeScale;
			buscar_contactos();
			Camera camara = Camera.main;
			if (Input.GetMouseButtonDown(0) && camara != null)
			{
				Vector3 punto = camara.ScreenToWorldPoint(Input.mousePosition);
				Collider2D tocado = colisionadores().FirstOrDefault(c => c.toca(punto, new Vector2(0, 0), 0));
				if (tocado != null) enviar(tocado.gameObject, "OnMouseDown", null);
			}
			List<MonoBehaviour> scripts = vivos().SelectMany(o => o.componentes.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour s in scripts.Where(s => s.enabled && !s.empezo).ToList())
			{
				s.empezo = true;
				enviar(s, "Start", null);
			}
			foreach (MonoBehaviour s in scripts)
				if (s.enabled && s.empezo && s.gameObject.activo) enviar(s, "Update", null);
			if (nivel_pedido != null) cargar_nivel();
			foreach (Object o in por_destruir.ToList()) destruir(o);
			por_destruir.Clear();
			objetos.RemoveAll(o => o.destruido);
			Input.estaba_presionado = Input.presionado;
		}

		/// <summary>The scene's active objects, those that Find and Camera.main can see.</summary>
		internal static IEnumerable<GameObject> vivos() { return objetos.Where(o => o.activo && !o.destruido); }

		static List<Collider2D> colisionadores()
		{
			return vivos().SelectMany(o => o.componentes.OfType<Collider2D>()).Where(c => c.enabled).ToList();
		}

		// A pair that starts touching gets OnTriggerEnter2D where either side is a trigger, else
		// OnCollisionEnter2D; a trigger pair that stops touching gets OnTriggerExit2D.
		static void buscar_contactos()
		{
			List<Collider2D> lista = colisionadores();
			HashSet<(Collider2D, Collider2D)> ahora = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < lista.Count; i++)
				for (int j = i + 1; j < lista.Count; j++)
					if (lista[i].gameObject != lista[j].gameObject && lista[i].toca(lista[j])) ahora.Add((lista[i], lista[j]));
			foreach ((Collider2D a, Collider2D b) in ahora.Where(p => !contactos.Contains(p)))
			{
				if (a.isTrigger || b.isTrigger)
				{
					enviar(a.gameObject, "OnTriggerEnter2D", b);
					enviar(b.gameObject, "OnTriggerEnter2D", a);
				}
				else
				{
					enviar(a.gameObject, "OnCollisionEnter2D", new Collision2D(b.gameObject));
					enviar(b.gameObject, "OnCollisionEnter2D", new Collision2D(a.gameObject));
				}
			}
			foreach ((Collider2D a, Collider2D b) in contactos.Where(p => !ahora.Contains(p) && (p.Item1.isTrigger || p.Item2.isTrigger)))
			{
				enviar(a.gameObject, "OnTriggerExit2D", b);
				enviar(b.gameObject, "OnTriggerExit2D", a);
			}
			contactos = ahora;
		}

		// Every object that DontDestroyOnLoad does not keep leaves; the scene's builder makes the new ones.
		static void cargar_nivel()
		{
			string nombre = nivel_pedido;
			nivel_pedido = null;
			if (!escenas.TryGetValue(nombre, out Action construir))
			{
				Console.Error.WriteLine("Level '" + nombre + "' couldn't be loaded");
				return;
			}
			foreach (GameObject o in objetos.Where(o => !o.conservar)) destruir(o);
			Application.loadedLevelName = nombre;
			construir();
		}

		static void destruir(Object o)
		{
			o.destruido = true;
			if (o is GameObject go) foreach (Component c in go.componentes) c.destruido = true;
			else if (o is Component c) c.gameObject.componentes.Remove(c);
		}

		internal static void enviar(GameObject o, string mensaje, object argumento)
		{
			foreach (MonoBehaviour s in o.componentes.OfType<MonoBehaviour>().ToList()) enviar(s, mensaje, argumento);
		}

		/// <summary>
		/// Calls a script's message by name, public or private. What the script throws is written
		/// to standard error and the frame goes on, as in the engine.
		/// </summary>
		internal static void enviar(Component c, string mensaje, object argumento)
		{
			if (c.destruido || c.gameObject.destruido) return;
			MethodInfo m = c.GetType().GetMethod(mensaje, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try { m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { argumento }); }
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(c.GetType().Name + "." + mensaje + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}
