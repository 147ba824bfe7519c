/*
 * Checks that the light, balloon and creature scripts turn Animator booleans and sounds on and off
 * as time passes and as the player object reaches and leaves their colliders. Each test builds its
 * objects with some Animator parameters already true, runs frames of a chosen length, and then
 * reads the parameters, positions and AudioSource state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AnimacionPruebas : Prueba
{
	// An object with an animator whose parameters start true, as its controller holds them, and
	// the script that drives it; a trigger collider where tocable.
	static Animator animado(string nombre, string tipo, float x, bool tocable, params string[] verdaderos)
	{
		GameObject o = objeto(nombre, x, 0);
		if (tocable) chocable<BoxCollider2D>(o);
		o.AddComponent<AudioSource>();
		Animator a = o.AddComponent<Animator>();
		// The parameters are set before the script is added, so they already hold when that
		// script's Awake runs.
		foreach (string p in verdaderos) a.SetBool(p, true);
		agregar(o, tipo);
		return a;
	}

	static Animator[] grupo(string prefijo, string tipo, string sufijos, params string[] verdaderos)
	{
		// The leading space makes the bare prefix the first name, and Trim removes it. For
		// example, prefix "conte_globo" with suffixes "abcdefghijk" gives "conte_globo", then
		// "conte_globoa" up to "conte_globok": twelve objects, all at x = -9 with no collider.
		return (" " + sufijos).Select(s => animado(prefijo + s.ToString().Trim(), tipo, -9, false, verdaderos)).ToArray();
	}

	[Fact]
	public void La_luz_frena_a_las_dormidas_y_despierta_a_las_animadas()
	{
		// The light sits at the origin and the player starts at x = 8, outside its collider, so
		// the first checks see the sleeping fish moving.
		GameObject luz = objeto("luz", 0, 0);
		chocable<BoxCollider2D>(luz);
		luz.AddComponent<AudioSource>();
		comprobar_sigue_luz comprobar = luz.AddComponent<comprobar_sigue_luz>();
		comprobar.velocidad1 = comprobar.velocidad2 = 0.5f;
		// Objects "dormida1" to "dormida8" sit at (-9, 1) to (-9, 8), and each goes into the
		// matching piraña_dormida field.
		GameObject[] dormidas = Enumerable.Range(1, 8).Select(k => objeto("dormida" + k, -9, k)).ToArray();
		for (int k = 1; k <= 8; k++) poner(comprobar, "piraña_dormida" + k, dormidas[k - 1]);
		Animator[] animados = grupo("pez_2_animado", "pez_2b", "abcdefg");
		GameObject pez = jugador(8, 0);
		frames(1);
		// At speed 0.5 the first frame moves each fish to -8.99. A 0.04 s frame then moves it 0.5
		// × 0.04 = 0.02 further, to -8.97, so the step follows the frame's length.
		Assert.All(dormidas, o => Assert.Equal(-8.99f, o.transform.position.x, 3));
		frames(1, 0.04f);
		Assert.All(dormidas, o => Assert.Equal(-8.97f, o.transform.position.x, 3));

		pez.transform.position = new Vector3(0, 0, 0);
		// With the player on the light, one frame lets the contact register. Positions are read
		// only after that frame, and they must not change over the next two.
		frames(1);
		float[] antes = dormidas.Select(o => o.transform.position.x).ToArray();
		frames(2);
		Assert.Equal(antes, dormidas.Select(o => o.transform.position.x).ToArray());
		Assert.True(luz.GetComponent<AudioSource>().isPlaying);
		Assert.All(animados, a => Assert.True(a.GetBool("tocando_luz(pezdormido)")));

		pez.transform.position = new Vector3(8, 0, 0);
		// The player goes back to x = 8. Two frames later the light's sound has stopped, the
		// parameter is clear on every animated fish, and the first sleeping fish moves again.
		frames(2);
		Assert.False(luz.GetComponent<AudioSource>().isPlaying);
		Assert.All(animados, a => Assert.False(a.GetBool("tocando_luz(pezdormido)")));
		Assert.True(dormidas[0].transform.position.x > antes[0]);

		// A frame alone does not clear this container's "dormido1"; clicking the object that has
		// luz_comienza does.
		Animator contenedor = animado("contenedor_pez_luz", "luz_a", -9, false, "dormido1");
		GameObject boton = objeto("boton", 3, 3);
		chocable<BoxCollider2D>(boton).gameObject.AddComponent<luz_comienza>();
		frames(1);
		Assert.True(contenedor.GetBool("dormido1"));
		clic(boton);
		Assert.False(contenedor.GetBool("dormido1"));
	}

	[Fact]
	public void Los_globos_despiertan_al_tocarlos()
	{
		// Both balloons sit at the origin with trigger colliders. The zone is at (5, 5) and the
		// player starts at (-5, -5), touching neither.
		Animator a = animado("globo_a", "globo_a", 0, true, "estadormido1");
		Animator b = animado("globo_b", "globo_b", 0, true, "estadormido2");
		GameObject zona = objeto("zona", 5, 5);
		chocable<BoxCollider2D>(zona);
		zona.AddComponent<comprobar_sigue_luz_globo>();
		Animator[] conte = grupo("conte_globo", "globo_c", "abcdefghijk", "estadormido1");
		GameObject pez = jugador(-5, -5);
		frames(1);
		Assert.True(a.GetBool("estadormido1") && b.GetBool("estadormido2"));
		// One frame is enough for every container to clear "estadormido1", even though it was true
		// when its script was added.
		Assert.All(conte, c => Assert.False(c.GetBool("estadormido1")));

		pez.transform.position = new Vector3(0, 0, 0);
		frames(1);
		Assert.False(a.GetBool("estadormido1") || b.GetBool("estadormido2"));

		pez.transform.position = new Vector3(5, 5, 0);
		// Two frames pass at the zone before the containers must report being inside. One frame
		// away is enough for them to report being outside.
		frames(1);
		frames(1);
		Assert.All(conte, c => Assert.True(c.GetComponent<globo_c>().esta_dentro && !c.GetBool("estadormido1")));
		pez.transform.position = new Vector3(-5, -5, 0);
		frames(1);
		Assert.All(conte, c => Assert.False(c.GetComponent<globo_c>().esta_dentro));
	}

	[Fact]
	public void Las_criaturas_siguen_su_ciclo_y_reaccionan_al_toque()
	{
		Animator c = animado("pez_2c", "pez_2c", -9, false, "estadormido");
		Animator d = animado("pez_2d", "pez_2d", -9, false, "estadormido");
		Animator e = animado("pez_2e", "pez_2e", -9, false);
		// p, ta and tb sit at x = 0 with trigger colliders. c, d and e sit at x = -9 with none, so
		// only time moves them. The player starts at x = 8.
		Animator p = animado("pez_2a", "pez_2a", 0, true, "no_atacando(pez_dormido)");
		Animator ta = animado("tiburon_a", "tiburon_a", 0, true, "nadando");
		Animator tb = animado("tiburon_b", "tiburon_b", 0, true);
		GameObject pez = jugador(8, 0);
		// Frames here last 0.5 s. After 13 frames (6.5 s) c and d still sleep and e is jumping;
		// the 14th frame (7 s) wakes c and d.
		frames(13, 0.5f);
		Assert.True(c.GetBool("estadormido") && d.GetBool("estadormido") && e.GetBool("esta_saltando"));
		frames(1, 0.5f);
		Assert.False(c.GetBool("estadormido") || d.GetBool("estadormido"));

		pez.transform.position = new Vector3(0, 0, 0);
		// Touching on frame 15 sets p attacking, stops ta swimming, sets tb's "atacar" and starts
		// ta's sound. The sound holds through frame 23 and is off by frame 24.
		frames(1, 0.5f);
		Assert.False(p.GetBool("no_atacando(pez_dormido)") || ta.GetBool("nadando"));
		Assert.True(tb.GetBool("atacar") && ta.GetComponent<AudioSource>().isPlaying);
		frames(8, 0.5f);
		Assert.True(ta.GetComponent<AudioSource>().isPlaying);
		frames(1, 0.5f);
		Assert.False(ta.GetComponent<AudioSource>().isPlaying);

		frames(3, 0.5f);
		Assert.False(c.GetBool("tiene_peo") || d.GetBool("se_desperto"));
		// Frame 28 gives c "tiene_peo" and d "se_desperto". By frame 48 d wants to play. By frame
		// 50 c sleeps again with its counter at -2, and d does the same on frame 60. c wakes again
		// on frame 68, not on frame 67.
		frames(1, 0.5f);
		Assert.True(c.GetBool("tiene_peo") && d.GetBool("se_desperto") && !d.GetBool("quiere_jugar"));
		frames(20, 0.5f);
		Assert.True(d.GetBool("quiere_jugar") && !d.GetBool("se_desperto") && !c.GetBool("estadormido"));
		frames(2, 0.5f);
		Assert.True(c.GetBool("estadormido") && !c.GetBool("tiene_peo"));
		Assert.Equal(-2, c.GetComponent<pez_2c>().contador);
		frames(9, 0.5f);
		Assert.False(d.GetBool("estadormido"));
		frames(1, 0.5f);
		Assert.True(d.GetBool("estadormido") && !d.GetBool("quiere_jugar"));
		Assert.Equal(-2, d.GetComponent<pez_2d>().contador);
		frames(7, 0.5f);
		Assert.True(c.GetBool("estadormido"));
		frames(1, 0.5f);
		Assert.False(c.GetBool("estadormido"));
	}
}
