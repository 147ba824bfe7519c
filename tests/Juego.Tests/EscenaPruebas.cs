/*
 * Checks that the sound buttons pause and resume the game-state music, and that the scene and quit
 * scripts act only a frame after the click or collision that triggers them, or once their time
 * limit has passed.
 */
using UnityEngine;
using Xunit;

public class EscenaPruebas : Prueba
{
	[Fact]
	public void Los_botones_de_sonido_pausan_y_vuelven_a_tocar_la_musica()
	{
		AudioSource musica = estado_juego().audio;
		musica.Play();
		clic(pieza<audio_stop>("off", -2, 0).gameObject);
		Assert.False(musica.isPlaying);
		musica.Play();
		frames(1);
		// A Play made after the off click is undone within one frame.
		Assert.False(musica.isPlaying);

		clic(pieza<audio_play>("on", 2, 0).gameObject);
		Assert.True(musica.isPlaying);
		musica.Pause();
		frames(2);
		Assert.False(musica.isPlaying);
	}

	[Fact]
	public void Cambiar_de_escena_espera_lo_suyo()
	{
		Motor.registrar_escena("destino", () => { });
		cargar_escena boton_escena = pieza<cargar_escena>("ir", 0, 0);
		boton_escena.nombre_escena = "destino";
		frames(5);
		clic(boton_escena.gameObject);
		Assert.True(boton_escena.audio.isPlaying);
		Assert.Equal("", Application.loadedLevelName);
		frames(1);
		// The click starts the button's sound, and the level name changes only one frame later.
		Assert.Equal("destino", Application.loadedLevelName);

		Motor.vaciar_mundo();
		Motor.registrar_escena("home", () => { });
		cargar_home home = objeto("home").AddComponent<cargar_home>();
		home.nombre_escena = "home";
		home.limite = 1;
		frames(3, 0.25f);
		Assert.Equal("", Application.loadedLevelName);
		frames(1, 0.25f);
		// With limit 1 and 0.25 s frames, three frames (0.75 s) do not load the scene; the fourth,
		// reaching 1 s, does.
		Assert.Equal("home", Application.loadedLevelName);

		Motor.vaciar_mundo();
		Motor.registrar_escena("nivel3", () => { });
		GameObject pez = jugador(5, 0);
		GameObject pared = objeto("pared");
		chocable<BoxCollider2D>(pared, solido: true);
		pared.AddComponent<perder_provicional>().nivel = "nivel3";
		frames(1);
		Assert.Equal("", Application.loadedLevelName);
		pez.transform.position = new Vector3(0.5f, 0, 0);
		frames(1);
		Assert.Equal("nivel3", Application.loadedLevelName);

		Motor.vaciar_mundo();
		salir fin = pieza<salir>("salir", 0, 0);
		clic(fin.gameObject);
		Assert.True(fin.audio.isPlaying);
		Assert.False(Application.pidio_salir);
		frames(1);
		Assert.True(Application.pidio_salir);
	}
}
