/*
 * Checks pieces that answer a click, a player touch or elapsed time. pieza gives each a trigger
 * box, an AudioSource and its script; passing false leaves out the box so the piece can't be
 * clicked.
 */
using UnityEngine;
using Xunit;

public class PiezasPruebas : Prueba
{
	[Fact]
	public void Los_clics_mueven_las_piezas_a_su_segundo_lugar()
	{
		pos_animacion animacion = pieza<pos_animacion>("animacion", 0, 0, false);
		animacion.posx = 1;
		pos_animacion loading = pieza<pos_animacion>("loading", 0, 0, false);
		loading.posy = 2;
		avisos aviso = pieza<avisos>("aviso", 4, 4);
		aviso.objeto = objeto("cartel", -3, -3);
		aviso.posx2 = 6;
		// The first frame puts each pos_animacion at its posx, posy.
		frames(1);
		en(animacion.gameObject, 1, 0);
		en(loading.gameObject, 0, 2);

		// Each click parks only its own target at (20, 20).
		clic(pieza<quitar_animacion>("quitar", -4, 4).gameObject);
		en(animacion.gameObject, 20, 20);
		en(loading.gameObject, 0, 2);
		clic(pieza<mover_loading>("mover", 4, -4).gameObject);
		en(loading.gameObject, 20, 20);
		// The click moves the cartel to x = posx2 and y = 0, from (-3, -3).
		clic(aviso.gameObject);
		Assert.True(aviso.audio.isPlaying);
		en(aviso.objeto, 6, 0);
	}

	[Fact]
	public void Los_toques_del_jugador_muestran_quitan_y_suenan()
	{
		abilitar habilitar = pieza<abilitar>("abilitar", 0, 0);
		habilitar.toca = objeto("escondido", -9, 9);
		pieza<eliminar>("eliminar", 0, 0);
		desaparece desaparecer = pieza<desaparece>("desaparece", 0, 0);
		desaparecer.GetComponent<BoxCollider2D>().isTrigger = false;
		sonido2 sonar = pieza<sonido2>("sonido2", 0, 0);
		GameObject pez = jugador(8, 0);
		// abilitar hides its toca object by the second frame; the player's touch brings it back.
		frames(2);
		Assert.Null(GameObject.Find("escondido"));
		Assert.NotNull(GameObject.Find("eliminar"));

		pez.transform.position = new Vector3(0, 0, 0);
		frames(1, 0.5f);
		Assert.NotNull(GameObject.Find("escondido"));
		Assert.Null(GameObject.Find("eliminar"));
		Assert.True(desaparecer.audio.isPlaying);
		Assert.Equal(20, desaparecer.transform.position.z);
		// desaparece jumps to (100, 20, 20) on the touch; sonido2 is silent 2.5 s after the touch
		// frame began and plays by 3 s.
		en(desaparecer.gameObject, 100, 20);
		frames(4, 0.5f);
		Assert.False(sonar.audio.isPlaying);
		frames(1, 0.5f);
		Assert.True(sonar.audio.isPlaying);
	}

	[Fact]
	public void Las_piezas_con_tiempo_cambian_a_su_hora()
	{
		aparece_animacion aparece = pieza<aparece_animacion>("aparece", 0, 0, false);
		aparece.posx = 3;
		escalar escala = pieza<escalar>("escalar", 0, 0, false);
		escala.x = 0.5f;
		escala.y = 0.25f;
		escalar_logo logo = pieza<escalar_logo>("logo", 0, 0, false);
		logo.x = 0.125f;
		mover_nube nube = pieza<mover_nube>("nube", 0, 0, false);
		nube.velocidad = 0.5f;
		nube.maximo = 2;
		nube.posx = -1;
		cambiar_velocidad ida = pieza<cambiar_velocidad>("ida", 0, 0, false);
		cambiar_velocidad2 vuelta = pieza<cambiar_velocidad2>("vuelta", 0, 0, false);
		foreach (MonoBehaviour c in new MonoBehaviour[] { ida, vuelta })
		{
			poner(c, "velocidad", 0.5f);
			poner(c, "velocidad2", 0.25f);
			poner(c, "maximo", 1f);
			poner(c, "maximo_a", 2f);
			poner(c, "maximo1", 3f);
			poner(c, "maximo_1a", 4f);
		}
		sonido sonar = pieza<sonido>("sonido", 0, 0, false);
		frames(1, 0.5f);
		Assert.True(logo.audio.isPlaying);
		Assert.False(sonar.audio.isPlaying);
		en(aparece.gameObject, 0, 0);
		frames(2, 0.5f);
		Assert.True(sonar.audio.isPlaying);
		en(aparece.gameObject, 3, 0);
		// From scale 1, escalar lands at 1 − x and 1 − y, while logo shrinks by x on both axes
		// each frame: 1 − 3 × 0.125 = 0.625.
		Assert.Equal(0.5f, escala.transform.localScale.x);
		Assert.Equal(0.75f, escala.transform.localScale.y);
		Assert.Equal(0.625f, logo.transform.localScale.x);
		Assert.Equal(0.625f, logo.transform.localScale.y);
		// nube moves velocidad per frame, not per second: 0.5 each 0.5 s frame up to 1.5, then
		// reaching maximo 2 sends it back to posx -1.
		en(nube.gameObject, 1.5f, 0);
		frames(1, 0.5f);
		en(nube.gameObject, -1, 0);
		sonar.audio.Pause();
		frames(1, 0.5f);
		en(nube.gameObject, -0.5f, 0);
		frames(3, 0.5f);
		Assert.False(sonar.audio.isPlaying);
		// After eight frames ida is at 0.25 and vuelta at 1 with contador 0; the next frame adds
		// velocidad 0.5 to ida and takes velocidad2 0.25 from vuelta.
		en(ida.gameObject, 0.25f, 0);
		en(vuelta.gameObject, 1, 0);
		Assert.Equal(0, ida.contador);
		frames(1, 0.5f);
		en(ida.gameObject, 0.75f, 0);
		en(vuelta.gameObject, 0.75f, 0);
	}
}
