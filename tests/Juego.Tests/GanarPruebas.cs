/*
 * Checks that the player reaching a goal or a crown sets exactly the matching flag on EstadoJuego,
 * with puestos reading the flags back by reflection. The goal test first runs gano_1 by hand to
 * check its timing, then builds gano_1 to gano_22 by name; the crown test does the same for each
 * cogio_rey script. Each round empties the world first, so finding one flag set proves no other
 * script fired.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GanarPruebas : Prueba
{
	// The names of EstadoJuego's flags that start with prefijo and are set.
	static string[] puestos(EstadoJuego e, string prefijo)
	{
		// Each field with the prefix is cast straight to bool, so all such fields must be bools.
		return typeof(EstadoJuego).GetFields().Where(f => f.Name.StartsWith(prefijo) && (bool)f.GetValue(e))
			.Select(f => f.Name).ToArray();
	}

	[Fact]
	public void La_meta_marca_el_nivel_y_apaga_al_jugador_c_segundos_despues()
	{
		EstadoJuego e = estado_juego();
		GameObject pez = jugador(5, 0);
		GameObject meta = objeto("meta");
		chocable<BoxCollider2D>(meta);
		gano_1 gano = meta.AddComponent<gano_1>();
		gano.player = pez;
		gano.c = 0.5f;
		GameObject otro = objeto("otro", 5, 5);
		otro.AddComponent<CircleCollider2D>();
		frames(1);
		// A collider that is not the player's sits on the goal for two frames and sets nothing.
		otro.transform.position = new Vector3(0, 0, 0);
		frames(2, 0.125f);
		Assert.False(e.gano_nivel1);

		pez.transform.position = new Vector3(0.5f, 0, 0);
		// With c = 0.5 and 0.125 s frames, the collider is still on after three frames (0.375 s)
		// and off after the fourth (0.5 s).
		frames(3, 0.125f);
		Assert.True(e.gano_nivel1);
		Assert.True(pez.GetComponent<CircleCollider2D>().enabled);
		frames(1, 0.125f);
		Assert.False(pez.GetComponent<CircleCollider2D>().enabled);

		for (int n = 1; n <= 22; n++)
		{
			Motor.vaciar_mundo();
			e = estado_juego();
			pez = jugador(5, 0);
			meta = objeto("meta");
			chocable<CircleCollider2D>(meta);
			MonoBehaviour g = agregar(meta, "gano_" + n);
			poner(g, "player", pez);
			poner(g, "c", 1f);
			frames(1);
			pez.transform.position = new Vector3(0, 0, 0);
			frames(1);
			Assert.Equal(new[] { "gano_nivel" + n }, puestos(e, "gano_nivel"));
		}
	}

	[Fact]
	public void Cada_corona_marca_la_suya_al_tocarla_el_jugador()
	{
		string[] coronas = Enumerable.Range(1, 22).Select(n => n.ToString()).Concat(new[] { "12a", "13a", "14a" }).ToArray();
		foreach (string n in coronas)
		{
			Motor.vaciar_mundo();
			EstadoJuego e = estado_juego();
			GameObject pez = jugador(5, 0);
			GameObject rey = objeto("rey", 0, 0);
			chocable<CircleCollider2D>(rey, solido: true);
			agregar(rey, "cogio_rey" + n);
			GameObject otro = objeto("otro", 0, 0);
			otro.AddComponent<CircleCollider2D>();
			frames(1);
			Assert.Empty(puestos(e, "cogio_rey"));
			pez.transform.position = new Vector3(0.5f, 0, 0);
			frames(1);
			Assert.Equal(new[] { "cogio_rey" + n }, puestos(e, "cogio_rey"));
		}
	}
}
