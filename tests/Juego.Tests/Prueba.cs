using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's world is global: tests run one at a time, each from an empty world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>What every test starts from, and the few calls that make a scene's objects.</summary>
public abstract class Prueba
{
	protected Prueba() { Motor.vaciar_mundo(); }

	protected static GameObject objeto(string nombre, float x = 0, float y = 0, string tag = "Untagged")
	{
		GameObject o = new GameObject(nombre);
		o.tag = tag;
		o.transform.position = new Vector3(x, y, 0);
		return o;
	}

	/// <summary>The object "EstadoJuego" with its music, as the menu holds it.</summary>
	protected static EstadoJuego estado_juego()
	{
		GameObject o = objeto("EstadoJuego");
		o.AddComponent<AudioSource>();
		return o.AddComponent<EstadoJuego>();
	}

	/// <summary>Adds the script named tipo, as a scene names it.</summary>
	protected static MonoBehaviour agregar(GameObject o, string tipo)
	{
		Type t = typeof(EstadoJuego).Assembly.GetType(tipo);
		return (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(o, null);
	}

	/// <summary>Sets a script's public fields by name, as the inspector does.</summary>
	protected static void poner(object script, string campo, object valor)
	{
		script.GetType().GetField(campo).SetValue(script, valor);
	}

	protected static object leer(object script, string campo) { return script.GetType().GetField(campo).GetValue(script); }

	/// <summary>Each GameObject field of a menu page gets an object of its name, parked at (20, 20).</summary>
	protected static void llenar(MonoBehaviour pagina)
	{
		foreach (FieldInfo f in pagina.GetType().GetFields())
			if (f.FieldType == typeof(GameObject)) f.SetValue(pagina, objeto(f.Name, 20, 20));
	}

	protected static void en(GameObject o, float x, float y)
	{
		Assert.Equal(x, o.transform.position.x, 3);
		Assert.Equal(y, o.transform.position.y, 3);
	}

	/// <summary>The player as the levels hold it: tagged "player", with a circle collider.</summary>
	protected static GameObject jugador(float x = 0, float y = 0)
	{
		GameObject o = objeto("player", x, y, "player");
		o.AddComponent<CircleCollider2D>();
		return o;
	}

	/// <summary>A piece of a scene: its trigger box to click or touch where tocable, its sound and its script.</summary>
	protected static T pieza<T>(string nombre, float x, float y, bool tocable = true) where T : MonoBehaviour, new()
	{
		GameObject o = objeto(nombre, x, y);
		if (tocable) chocable<BoxCollider2D>(o);
		o.AddComponent<AudioSource>();
		return o.AddComponent<T>();
	}

	/// <summary>A collider on o; a trigger unless solido.</summary>
	protected static T chocable<T>(GameObject o, bool solido = false) where T : Collider2D, new()
	{
		T c = o.AddComponent<T>();
		c.isTrigger = !solido;
		return c;
	}

	protected static void frames(int n, float segundos = 0.02f)
	{
		for (int i = 0; i < n; i++) Motor.correr_frame(segundos);
	}

	/// <summary>The scene's "Main Camera", tagged as Camera.main looks for it.</summary>
	protected static GameObject camara()
	{
		GameObject o = objeto("Main Camera", 0, 0, "MainCamera");
		o.AddComponent<Camera>();
		return o;
	}

	/// <summary>Points the finger at a world point, for the next frame, pressed or not.</summary>
	protected static void dedo(float x, float y, bool presionado)
	{
		if (Camera.main == null) camara();
		Motor.poner_dedo(Camera.main.WorldToScreenPoint(new Vector3(x, y, 0)), presionado);
	}

	/// <summary>A press on o for one frame, then the release on the next.</summary>
	protected static void clic(GameObject o)
	{
		dedo(o.transform.position.x, o.transform.position.y, true);
		frames(1);
		dedo(o.transform.position.x, o.transform.position.y, false);
		frames(1);
	}
}
