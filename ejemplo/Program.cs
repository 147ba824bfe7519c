// The host's part that the engine and the scene files would do: it makes the objects of the menu
// and of level 1 with the game's own scripts, plays one session as pointer input frame by frame
// through the engine's stand-in, and prints what the scripts computed.
using System;
using System.Reflection;
using UnityEngine;

Motor.registrar_escena("menu", () =>
{
	camara();
	GameObject estado = objeto("EstadoJuego", 0, 0);
	estado.AddComponent<AudioSource>().Play();
	estado.AddComponent<EstadoJuego>();
	pagina_del_menu(objeto("Etsado_Menu", 0, 0).AddComponent<estado_del_menu>());
	pagina_del_menu(objeto("estado_menu2", 0, 0).AddComponent<controln13>());
	boton<cargar_escena>("boton1", -5, 2).nombre_escena = "nivel1";
	boton<audio_stop>("sonido_off", 3, -4);
	boton<audio_play>("sonido_on", 5, -4);
});

Motor.registrar_escena("nivel1", () =>
{
	mover_camara2 ruta = camara().gameObject.AddComponent<mover_camara2>();
	ruta.velocidad = ruta.velocidad2 = ruta.velocidad3 = 0.05f;
	ruta.maximo1 = 1; ruta.maximo2 = 2; ruta.maximo3 = 1;
	GameObject pez = objeto("player", -6, -3, "player");
	pez.AddComponent<CircleCollider2D>();
	pez.AddComponent<pez_sigue>();
	pez.AddComponent<mover_dedo>();
	objeto("particulasssss", -6, -3).AddComponent<mover_dedo>();
	boton<comenzar>("comenzar", -6, 3);
	GameObject rey = objeto("rey1", -1, -1);
	rey.AddComponent<CircleCollider2D>();
	rey.AddComponent<cogio_rey1>();
	GameObject meta = objeto("meta", 4, 3);
	meta.AddComponent<BoxCollider2D>().isTrigger = true;
	meta.AddComponent<ganar>();
	gano_1 gano = meta.AddComponent<gano_1>();
	gano.player = pez;
	gano.c = 1;
	boton<cargar_escena>("volver", 6, -3).nombre_escena = "menu";
});

Application.LoadLevel("menu");
frame();
Console.WriteLine("level loaded: " + Application.loadedLevelName + "; music plays: " + musica());
pagina();
clic("sonido_off");
frames(3);
Console.WriteLine("sound off clicked; music plays: " + musica());
clic("sonido_on");
frames(3);
Console.WriteLine("sound on clicked; music plays: " + musica());
clic("boton1");
frames(3);
Console.WriteLine("level 1's button clicked; level loaded: " + Application.loadedLevelName);
clic("comenzar");
Console.WriteLine("start clicked; fish at " + lugar("player") + ", camera at " + lugar("Main Camera"));
nadar_hacia("rey1", () => estado().cogio_rey1);
nadar_hacia("meta", () => estado().gano_nivel1);
Console.WriteLine("gano_nivel1: " + estado().gano_nivel1 + "; cogio_rey1: " + estado().cogio_rey1
	+ "; player's collider on: " + GameObject.Find("player").GetComponent<CircleCollider2D>().enabled);
frames(55);
Console.WriteLine("1.1 s later, player's collider on: " + GameObject.Find("player").GetComponent<CircleCollider2D>().enabled
	+ "; camera at " + lugar("Main Camera"));
clic("volver");
frames(5);
Console.WriteLine("back button clicked; level loaded: " + Application.loadedLevelName + "; music plays: " + musica());
pagina();

// The fish follows the finger, held on the target, until the scripts say it got there.
static void nadar_hacia(string nombre, Func<bool> llego)
{
	Vector3 destino = GameObject.Find(nombre).transform.position;
	for (int i = 1; !llego() && i <= 600; i++)
	{
		Motor.poner_dedo(Camera.main.WorldToScreenPoint(destino), true);
		frame();
		if (i % 5 == 0 || llego())
			Console.WriteLine("  fish at " + lugar("player") + ", camera at " + lugar("Main Camera"));
	}
	Motor.poner_dedo(Input.mousePosition, false);
	Console.WriteLine("fish reached " + nombre);
}

static GameObject objeto(string nombre, float x, float y, string tag = "Untagged")
{
	GameObject o = new GameObject(nombre);
	o.tag = tag;
	o.transform.position = new Vector3(x, y, 0);
	return o;
}

static Camera camara()
{
	GameObject o = objeto("Main Camera", 0, 0, "MainCamera");
	o.transform.position = new Vector3(0, 0, -10);
	return o.AddComponent<Camera>();
}

// A button: a box collider to click, the sound it plays, and its script.
static T boton<T>(string nombre, float x, float y) where T : MonoBehaviour, new()
{
	GameObject o = objeto(nombre, x, y);
	o.AddComponent<BoxCollider2D>();
	o.AddComponent<AudioSource>();
	return o.AddComponent<T>();
}

// Each of a menu page's GameObject fields gets an object of its own name, at its locked place.
static void pagina_del_menu(MonoBehaviour pagina)
{
	foreach (FieldInfo f in pagina.GetType().GetFields())
		if (f.FieldType == typeof(GameObject)) f.SetValue(pagina, objeto(f.Name, 20, 20));
}

static void clic(string nombre)
{
	Vector3 punto = Camera.main.WorldToScreenPoint(GameObject.Find(nombre).transform.position);
	Motor.poner_dedo(punto, true);
	frame();
	Motor.poner_dedo(punto, false);
	frame();
}

static void pagina()
{
	Console.WriteLine("rey1 at " + lugar("rey1") + ", boton2 at " + lugar("boton2") + ", nivel_bloqueado2 at " + lugar("nivel_bloqueado2"));
}

static void frame() { Motor.correr_frame(0.02f); }
static void frames(int n) { for (int i = 0; i < n; i++) frame(); }
static EstadoJuego estado() { return GameObject.Find("EstadoJuego").GetComponent<EstadoJuego>(); }
static bool musica() { return GameObject.Find("EstadoJuego").GetComponent<AudioSource>().isPlaying; }
static string lugar(string nombre) { return GameObject.Find(nombre).transform.position.ToString(); }
