using UnityEngine;
using Xunit;

public class RutaPruebas : Prueba
{
	// Leg k of a route gets speed 0.5 and maximo k, so it moves k units its own way; a click on
	// the starter sets it going, and the object ends where the legs add up to.
	static MonoBehaviour recorrer(string arranque, string nombre, string tipo, int tramos, float x, float y)
	{
		Motor.vaciar_mundo();
		GameObject o = nombre == "Main Camera" ? camara() : objeto(nombre);
		MonoBehaviour ruta = agregar(o, tipo);
		for (int k = 1; k <= tramos; k++)
		{
			poner(ruta, k == 1 ? "velocidad" : "velocidad" + k, 0.5f);
			poner(ruta, "maximo" + k, (float)k);
		}
		if (tipo == "MOVER_CAMARA5") poner(ruta, "velocidad5a", 0.25f);
		GameObject boton = objeto("boton", -4, -3);
		chocable<BoxCollider2D>(boton);
		agregar(boton, arranque);
		frames(3);
		en(o, 0, 0);
		clic(boton);
		frames(250);
		en(o, x, y);
		return ruta;
	}

	static void tocar_meta(string tipo)
	{
		GameObject meta = objeto("meta", 5, 0);
		chocable<BoxCollider2D>(meta);
		meta.AddComponent<sin_tocar_pierde>();
		agregar(meta, tipo);
		jugador(5, 0);
		frames(1);
	}

	[Fact]
	public void Las_otras_camaras_recorren_sus_tramos_y_saben_que_se_gano()
	{
		Mover_camara4 cuatro = (Mover_camara4)recorrer("comenzar_camara4", "Main Camera", "Mover_camara4", 7, -4, 10);
		tocar_meta("ganar4");
		Assert.True(cuatro.gano);

		MOVER_CAMARA5 cinco = (MOVER_CAMARA5)recorrer("comenzar_tiburon", "Main Camera", "MOVER_CAMARA5", 14, 7, 54.5f);
		tocar_meta("ganar3");
		Assert.True(cinco.gano);
		Assert.False(GameObject.Find("meta").GetComponent<sin_tocar_pierde>().enabled);
	}

	[Fact]
	public void El_pez_de_luz_recorre_cada_ruta()
	{
		recorrer("pez4_comienza", "pez4", "ruta_pez_luz", 5, 6, 9);
		recorrer("pez_4comienza2", "pez4", "ruta_pez_luz2", 5, -2, 9);
		recorrer("pez4_comienza_3", "pez4", "Ruta_pez_luz3", 13, -6, 49);
		recorrer("pez4_comienza4", "pez4", "Ruta_pez_luz4", 14, 10, -4);
	}
}
