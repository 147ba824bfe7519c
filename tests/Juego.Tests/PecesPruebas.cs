/*
 * Drives the fish scripts through start clicks, player positions and finger presses, and checks
 * their x positions frame by frame. peces makes one object per suffix at x = -6, each one unit
 * higher in y, and adds the named script; xs reads their x values in the same order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PecesPruebas : Prueba
{
	static GameObject[] peces(string prefijo, string tipo, params string[] sufijos)
	{
		return sufijos.Select((s, i) => { GameObject o = objeto(prefijo + s, -6, i); agregar(o, tipo); return o; }).ToArray();
	}

	static float[] xs(GameObject[] os) { return os.Select(o => o.transform.position.x).ToArray(); }

	[Fact]
	public void Los_peces_que_siguen_paran_en_la_zona_y_se_detienen_al_ganar()
	{
		GameObject[] siguen = peces("pezsigue", "pez_sigue", "", "1", "2", "3");
		foreach (GameObject o in siguen) o.AddComponent<dejar_de_seguir>();
		GameObject camara = objeto("sigue", -6, -4);
		camara.AddComponent<camara_sigue>();
		GameObject pez = jugador(8, 0);
		pieza<controlar_pez3>("controlar_pez3", 0, -4);
		pieza<detener_piraña_al_ganar>("detener_piraña_al_ganar", 4, 4);
		GameObject inicio = pieza<comenzar3>("comenzar3", 4, -3).gameObject;
		dedo(0, 0, false);
		frames(3);
		Assert.All(xs(siguen), x => Assert.Equal(-6, x));
		en(camara, -6, -4);

		// The click alone, two 0.02 s frames, already carries the followers and the camera past x
		// = -6.
		clic(inicio);
		float[] antes = xs(siguen);
		Assert.All(antes, x => Assert.True(x > -6));
		Assert.True(camara.transform.position.x > -6);
		// antes is re-read after one frame on the controlar_pez3 zone, so only the next three
		// frames are checked for stillness.
		pez.transform.position = new Vector3(0, -4, 0);
		frames(1);
		antes = xs(siguen);
		frames(3);
		Assert.Equal(antes, xs(siguen));
		pez.transform.position = new Vector3(8, 0, 0);
		frames(2);
		Assert.All(xs(siguen).Zip(antes), p => Assert.True(p.First > p.Second));

		// Touching detener_piraña_al_ganar turns off every pez_sigue, so entering and leaving the
		// zone later moves nothing.
		pez.transform.position = new Vector3(4, 4, 0);
		frames(2);
		Assert.All(siguen, o => Assert.False(o.GetComponent<pez_sigue>().enabled));
		antes = xs(siguen);
		pez.transform.position = new Vector3(0, -4, 0);
		frames(1);
		pez.transform.position = new Vector3(8, 0, 0);
		frames(3);
		Assert.Equal(antes, xs(siguen));
	}

	[Fact]
	public void Las_pirañas_nadan_y_se_van_o_despiertan()
	{
		GameObject[] automaticos = peces("pezautomatico", "mover_piraña2", "", "1", "2", "3");
		foreach (GameObject o in automaticos) { poner(o.GetComponent<mover_piraña2>(), "velocidad", 0.5f); o.GetComponent<mover_piraña2>().limite = 1; }
		GameObject inicio = pieza<comenzar2>("comenzar2", 4, -3).gameObject;
		frames(3);
		Assert.All(xs(automaticos), x => Assert.Equal(-6, x));
		clic(inicio);
		// -6 + 0.5 × 0.04 s of click = -5.98; the piranhas are still found 0.79 s after the click
		// began and gone after one more 0.25 s frame.
		Assert.All(xs(automaticos), x => Assert.Equal(-5.98f, x, 3));
		frames(3, 0.25f);
		Assert.All(automaticos, o => Assert.NotNull(GameObject.Find(o.name)));
		frames(1, 0.25f);
		Assert.All(automaticos, o => Assert.Null(GameObject.Find(o.name)));

		GameObject loca = pieza<mover_piraña_loca>("mover_piraña_loca", 1, 3).gameObject;
		GameObject loca_y = pieza<mover_piraña_loca_y>("mover_piraña_loca_y", 1.6f, 3).gameObject;
		loca.GetComponent<mover_piraña_loca>().velocidad = loca_y.GetComponent<mover_piraña_loca_y>().velocidad = 0.5f;
		GameObject pez = jugador(8, 0);
		frames(2);
		en(loca, 1, 3);
		en(loca_y, 1.6f, 3);
		pez.transform.position = new Vector3(1.3f, 3, 0);
		// With the player between them, six 1 s frames at speed 0.5 carry loca 3 units along x and
		// loca_y 3 units along y; the next frame removes both.
		frames(6, 1);
		en(loca, 4, 3);
		en(loca_y, 1.6f, 6);
		frames(1, 1);
		Assert.Null(GameObject.Find("mover_piraña_loca"));
		Assert.Null(GameObject.Find("mover_piraña_loca_y"));

		GameObject[] dormidos = peces("pez2_", "despertar_piraña", Enumerable.Range(1, 20).Select(n => n.ToString()).ToArray());
		foreach (GameObject o in dormidos) o.GetComponent<despertar_piraña>().velocidad = 0.5f;
		pieza<seguir_pez_luz>("seguir", -8, 8).GetComponent<BoxCollider2D>().isTrigger = false;
		frames(1);
		// A click while the player is off the solid seguir_pez_luz box moves none of the twenty
		// sleepers; once on it, each click moves all of them 0.52 along x.
		clic(pez);
		Assert.All(xs(dormidos), x => Assert.Equal(-6, x));
		pez.transform.position = new Vector3(-8, 8, 0);
		frames(1);
		clic(pez);
		Assert.All(xs(dormidos), x => Assert.Equal(-5.48f, x, 3));
		clic(pez);
		Assert.All(xs(dormidos), x => Assert.Equal(-4.96f, x, 3));
	}

	[Fact]
	public void La_piraña_que_alumbra_da_un_paso_en_cada_pulsacion_y_vuelve_a_su_lugar()
	{
		piraña_alumbra alumbra = objeto("alumbra").AddComponent<piraña_alumbra>();
		alumbra.velocidadx = 0.5f;
		alumbra.velocidady = 0.25f;
		alumbra.posx = alumbra.posy = -3;
		alumbra.maximo = 1;
		frames(1);
		// Each press moves one step of (0.5, 0.25) and releases hold it there; after three steps
		// the next press puts it back at (posx, posy) = (-3, -3).
		for (int i = 1; i <= 3; i++)
		{
			dedo(8, 8, true);
			frames(1, 0.25f);
			en(alumbra.gameObject, 0.5f * i, 0.25f * i);
			dedo(8, 8, false);
			frames(2, 0.25f);
			en(alumbra.gameObject, 0.5f * i, 0.25f * i);
		}
		dedo(8, 8, true);
		frames(1, 0.25f);
		en(alumbra.gameObject, -3, -3);
	}
}
