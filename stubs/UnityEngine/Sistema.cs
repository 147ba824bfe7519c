// Stand-in for the Unity engine (not the engine itself): time, input, camera, screen, application,
// sound and animation, kept as plain state. Nothing is drawn and no sound device is used.
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The frame's length times timeScale.</summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Input
	{
		internal static bool presionado, estaba_presionado;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && presionado && !estaba_presionado; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !presionado && estaba_presionado; }
	}

	public static class Screen
	{
		public static bool showCursor = true;
		public static int width = 800, height = 600;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		/// <summary>The enabled Camera on the active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				return Motor.vivos().Where(o => o.tag == "MainCamera")
					.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
			}
		}

		// World units in one pixel, as an orthographic camera sees the screen.
		float unidad { get { return 2 * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * unidad, c.y + (p.y - Screen.height / 2f) * unidad, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / unidad + Screen.width / 2f, (p.y - c.y) / unidad + Screen.height / 2f, p.z - c.z);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>Whether Quit was asked; there is no process to end here.</summary>
		public static bool pidio_salir { get; internal set; }

		public static string persistentDataPath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Juego"); }
		}

		/// <summary>Loaded at the end of the frame by the builder registered under that name.</summary>
		public static void LoadLevel(string name) { Motor.nivel_pedido = name; }
		public static void Quit() { pidio_salir = true; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Pause() { isPlaying = false; }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> valores = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { valores[name] = value; }
		public bool GetBool(string name) { return valores.TryGetValue(name, out bool v) && v; }
	}
}
