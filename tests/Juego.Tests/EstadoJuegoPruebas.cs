using UnityEngine;
using Xunit;

public class EstadoJuegoPruebas : Prueba
{
	static EstadoJuego estado_nuevo()
	{
		GameObject o = objeto("EstadoJuego");
		o.AddComponent<AudioSource>();
		return o.AddComponent<EstadoJuego>();
	}

	[Fact]
	public void El_progreso_sobrevive_al_cambio_de_escena_y_la_copia_se_destruye()
	{
		EstadoJuego primero = estado_nuevo();
		objeto("pez");
		EstadoJuego segundo = null;
		Motor.registrar_escena("nivel2", () => segundo = estado_nuevo());
		primero.gano_nivel1 = primero.cogio_rey1 = true;
		Application.LoadLevel("nivel2");
		frames(2);

		Assert.Equal("nivel2", Application.loadedLevelName);
		Assert.Null(GameObject.Find("pez"));
		Assert.True(segundo == null);
		Assert.Same(primero, EstadoJuego.estadojuego);
		Assert.Same(primero, GameObject.Find("EstadoJuego").GetComponent<EstadoJuego>());
		Assert.True(primero.gano_nivel1 && primero.cogio_rey1);
	}
}
