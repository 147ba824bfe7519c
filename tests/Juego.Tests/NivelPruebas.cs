/*
 * Plays two levels through: comenzar sets the fish, its particles and a mover_camara2 route going
 * toward the finger, while comienza_pausa and sin_tocar_pierde slow time and load nivel4 on a set
 * press. camara_con_ruta gives a route's three legs speed 0.25 and maximum 1, and lejos measures a
 * flat distance to the finger point (-1, 1).
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class NivelPruebas : Prueba
{
	static T camara_con_ruta<T>() where T : MonoBehaviour, new()
	{
		T ruta = camara().AddComponent<T>();
		foreach (string campo in new[] { "velocidad", "velocidad2", "velocidad3" }) poner(ruta, campo, 0.25f);
		foreach (string campo in new[] { "maximo1", "maximo2", "maximo3" }) poner(ruta, campo, 1f);
		return ruta;
	}

	static float lejos(GameObject o)
	{
		Vector3 d = o.transform.position - new Vector3(-1, 1, 0);
		return System.MathF.Sqrt(d.x * d.x + d.y * d.y);
	}

	[Fact]
	public void Comenzar_pone_en_marcha_al_pez_y_la_ruta_de_la_camara()
	{
		mover_camara2 ruta = camara_con_ruta<mover_camara2>();
		GameObject pez = jugador(-4, -3);
		pez.AddComponent<pez_sigue>();
		pez.AddComponent<mover_dedo>();
		GameObject particulas = objeto("particulasssss", -4, -3);
		particulas.AddComponent<mover_dedo>();
		GameObject inicio = pieza<comenzar>("comenzar", 4, -3).gameObject;
		GameObject meta = objeto("meta", 3, 3);
		chocable<BoxCollider2D>(meta);
		meta.AddComponent<ganar>();
		// Before the start, a finger held for three frames moves neither the fish nor the camera.
		dedo(-1, 1, false);
		frames(3);
		en(pez, -4, -3);
		en(ruta.gameObject, 0, 0);

		clic(inicio);
		Assert.True(inicio.GetComponent<AudioSource>().isPlaying);
		List<Vector3> camino = new List<Vector3>();
		float distancia = 100, distancia2 = 100;
		bool giro = false;
		// Each frame both distances must shrink strictly until they reach zero, and the fish may
		// only turn about z.
		for (int i = 0; i < 40; i++)
		{
			dedo(-1, 1, false);
			frames(1);
			camino.Add(ruta.transform.position);
			float d = lejos(pez), d2 = lejos(particulas);
			Assert.True(d < distancia || d == 0);
			Assert.True(d2 < distancia2 || d2 == 0);
			distancia = d;
			distancia2 = d2;
			Assert.Equal(0, pez.transform.eulerAngles.x, 3);
			Assert.Equal(0, pez.transform.eulerAngles.y, 3);
			giro |= pez.transform.eulerAngles.z != 0;
		}
		Assert.True(giro);
		en(pez, -1, 1);
		// The camera runs an L: up x = 0 to y = 1, sideways at y ≥ 1, then up only at x = 1,
		// ending at (1, 2).
		foreach (Vector3 c in camino)
		{
			Assert.True(c.x == 0 || c.y >= 1);
			Assert.True(c.y <= 1 || c.x == 1);
		}
		en(ruta.gameObject, 1, 2);

		dedo(3, 3, false);
		// With 0.5 s frames gano is still false after one frame and true after two; the goal then
		// holds at (3, 3) for four more frames and is at (-7, -4.5) after a fifth.
		frames(1, 0.5f);
		Assert.False(ruta.gano);
		frames(1, 0.5f);
		Assert.True(ruta.gano);
		frames(4, 0.5f);
		en(meta, 3, 3);
		frames(1, 0.5f);
		en(meta, -7, -4.5f);
	}

	static void pulsar(bool presionado)
	{
		dedo(8, 8, presionado);
		frames(1);
	}

	[Fact]
	public void Levantar_el_dedo_frena_el_tiempo_y_la_cuarta_pulsacion_pierde()
	{
		// An empty scene action is registered so a load of nivel4 shows only in loadedLevelName.
		Motor.registrar_escena("nivel4", () => { });
		mover_camara3 ruta = camara_con_ruta<mover_camara3>();
		GameObject meta = objeto("meta", 5, 0);
		chocable<BoxCollider2D>(meta);
		sin_tocar_pierde pierde = meta.AddComponent<sin_tocar_pierde>();
		pierde.x = 0.5f;
		pierde.nombre_escena = "nivel4";
		meta.AddComponent<ganar2>();
		GameObject pausa = pieza<comienza_pausa>("pausa", -4, -3).gameObject;
		pulsar(true);
		pulsar(false);
		Assert.Equal(1, Time.timeScale);

		// Counting the press inside clic(pausa), the fourth press is the one that loads nivel4;
		// any press brings timeScale back from 0.5 to 1.
		clic(pausa);
		Assert.Equal(0.5f, Time.timeScale);
		pulsar(true);
		Assert.Equal(1, Time.timeScale);
		pulsar(false);
		pulsar(true);
		pulsar(false);
		Assert.Equal("", Application.loadedLevelName);
		pulsar(true);
		pulsar(false);
		Assert.Equal("nivel4", Application.loadedLevelName);

		Motor.vaciar_mundo();
		Motor.registrar_escena("nivel4", () => { });
		ruta = camara_con_ruta<mover_camara3>();
		clic(pieza<comenzar_otra_camara>("otra", -4, 3).gameObject);
		frames(12);
		en(ruta.gameObject, -1, 2);
		meta = objeto("meta", 5, 0);
		chocable<BoxCollider2D>(meta);
		meta.AddComponent<sin_tocar_pierde>().nombre_escena = "nivel4";
		meta.AddComponent<ganar2>();
		clic(pieza<comienza_pausa>("pausa", -4, -3).gameObject);
		jugador(5, 0);
		frames(1);
		Assert.True(ruta.gano);
		// Once the player has won, four more press-and-release pairs load nothing.
		for (int i = 0; i < 4; i++) { pulsar(true); pulsar(false); }
		Assert.Equal("", Application.loadedLevelName);
	}
}
