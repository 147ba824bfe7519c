/*
 * Checks that the game-state object keeps its flags across a level load while a second copy made
 * by the new scene is destroyed. Also checks that the menu pages react once flags are set.
 */
using UnityEngine;
using Xunit;

public class EstadoJuegoPruebas : Prueba
{
	[Fact]
	public void El_progreso_sobrevive_al_cambio_de_escena_y_la_copia_se_destruye()
	{
		EstadoJuego primero = estado_juego();
		objeto("pez");
		EstadoJuego segundo = null;
		// The builder makes its own state object, as a scene would, and the test keeps it to check
		// that it is destroyed.
		Motor.registrar_escena("nivel2", () => segundo = estado_juego());
		primero.gano_nivel1 = primero.cogio_rey1 = true;
		Application.LoadLevel("nivel2");
		frames(2);

		Assert.Equal("nivel2", Application.loadedLevelName);
		// The plain object made before the load does not survive it.
		Assert.Null(GameObject.Find("pez"));
		// A destroyed object is still a reference, so Assert.Null would fail. Object's == operator
		// makes the destroyed copy compare equal to null.
		Assert.True(segundo == null);
		Assert.Same(primero, EstadoJuego.estadojuego);
		Assert.Same(primero, GameObject.Find("EstadoJuego").GetComponent<EstadoJuego>());
		Assert.True(primero.gano_nivel1 && primero.cogio_rey1);
	}

	/// <summary>
	/// Sets each named flag to true, then runs two frames so the pages react before the test reads
	/// their objects.
	/// </summary>
	static void marcar(EstadoJuego e, params string[] campos)
	{
		foreach (string c in campos) poner(e, c, true);
		frames(2);
	}

	[Fact]
	public void La_primera_pagina_abre_el_nivel_siguiente_y_mueve_la_corona_tomada()
	{
		EstadoJuego e = estado_juego();
		estado_del_menu m = objeto("Etsado_Menu").AddComponent<estado_del_menu>();
		llenar(m);
		marcar(e, "gano_nivel1", "cogio_rey1", "gano_nivel7");

		en(m.rey1, -5, 3);
		en(m.boton2, -3, 2);
		en(m.nivel_bloqueado2, 30, 30);
		en(m.boton8, -3, 0);
		en(m.nivel_bloqueado8, 30, 30);
		en(m.rey7, 20, 20);
		en(m.boton3, 20, 20);
	}

	[Fact]
	public void La_segunda_pagina_sigue_sus_reglas()
	{
		EstadoJuego e = estado_juego();
		estado_del_menu m = objeto("Etsado_Menu").AddComponent<estado_del_menu>();
		controln13 n = objeto("estado_menu2").AddComponent<controln13>();
		llenar(m);
		llenar(n);

		// Winning 12 opens 13; crowns 12 to 14 move only with their "a" twin.
		marcar(e, "gano_nivel12", "gano_nivel13", "gano_nivel14", "cogio_rey12", "cogio_rey13", "cogio_rey14", "cogio_rey14a");
		en(n.boton13, -4, 2);
		en(n.nivel_bloqueado13, 30, 30);
		en(n.boton15, 0, 2);
		en(m.rey12, 20, 20);
		en(n.rey13, 20, 20);
		en(n.rey14, -2, 3);
		marcar(e, "cogio_rey12a", "cogio_rey13a");
		en(m.rey12, 5, -1);
		en(n.rey13, -4, 3);

		// Winning 20 to 22 moves their crowns and opens nothing.
		marcar(e, "gano_nivel20", "gano_nivel21", "gano_nivel22", "cogio_rey20", "cogio_rey21", "cogio_rey22");
		en(n.rey20, 0, -1);
		en(n.rey21, 2, -1);
		en(n.rey22, 4, -1);
		en(n.boton21, 20, 20);
		en(n.boton22, 20, 20);

		// 21 opens on crowns 1 to 10, none of those levels won.
		marcar(e, "cogio_rey1", "cogio_rey2", "cogio_rey3", "cogio_rey4", "cogio_rey5", "cogio_rey6", "cogio_rey7", "cogio_rey8", "cogio_rey9");
		en(n.boton21, 20, 20);
		marcar(e, "cogio_rey10");
		en(n.boton21, 2, 0);
		en(m.rey1, 20, 20);

		// 22 opens on crowns 11 to 20 with 12a, 13a and 14a.
		marcar(e, "cogio_rey11", "cogio_rey15", "cogio_rey16", "cogio_rey17", "cogio_rey18");
		en(n.boton22, 20, 20);
		marcar(e, "cogio_rey19");
		en(n.boton22, 4, 0);
		en(n.nivel_bloqueado22, 30, 30);
	}
}
