/*
 * Keeps the player's progress flags (levels won and kings picked up) and a sound switch on one
 * GameObject that survives scene loads, and copies that progress into the level-select menus every
 * frame. Awake makes the first instance the shared one, reachable through the static field, and
 * destroys any later copy. Update first pauses or resumes the AudioSource on the same GameObject.
 * Then, for each won level, it sets the matching unlock and king flags on estado_del_menu under
 * "Etsado_Menu" or on controln13 under "estado_menu2". Those menu flags are only ever set to true
 * here, never cleared.
 */
using UnityEngine;

public class EstadoJuego : MonoBehaviour 
{

	/// <summary>
	/// Set by Update when it pauses the AudioSource, so that turning sound back on calls Play once
	/// rather than every frame.
	/// </summary>
	public bool esta_en_pause;
	/// <summary>
	/// Starts true; while it is false Update pauses the AudioSource every frame, and setting it
	/// back to true resumes playback on the next frame.
	/// </summary>
	public bool repro_sonido = true;


	private string rutaArchivo;
	#region VARIABLE DE TODOS LOS NIVELES PASADOS
	/// <summary>
	/// Each gano_nivelN, once true, makes Update unlock level N+1 in a menu; levels 20 to 22 only
	/// drive their king flag and unlock nothing.
	/// </summary>
	public bool gano_nivel1;
	public bool gano_nivel2;
	public bool gano_nivel3;
	public bool gano_nivel4;
	public bool gano_nivel5;
	public bool gano_nivel6;
	public bool gano_nivel7;
	public bool gano_nivel8;
	public bool gano_nivel9;
	public bool gano_nivel10;
	public bool gano_nivel11;
	public bool gano_nivel12;
	public bool gano_nivel13;
	public bool gano_nivel14;
	public bool gano_nivel15;
	public bool gano_nivel16;
	public bool gano_nivel17;
	public bool gano_nivel18;
	public bool gano_nivel19;
	public bool gano_nivel20;
	public bool gano_nivel21;
	public bool gano_nivel22;
	public bool gano_nivel23;
	public bool gano_nivel24;
	#endregion

	#region VARIABLES DE TODOS LOS REYES
	/// <summary>
	/// A king moves in the menu only when its level is also won, and levels 12 to 14 need both the
	/// plain flag and the a flag; these flags also gate levels 21 and 22 at the end of Update.
	/// </summary>
	public bool cogio_rey1; public bool cogio_rey2; 
	public bool cogio_rey3; public bool cogio_rey4;
	public bool cogio_rey5; public bool cogio_rey6;
	public bool cogio_rey7; public bool cogio_rey8;
	public bool cogio_rey9; public bool cogio_rey10;
	public bool cogio_rey11; public bool cogio_rey12;
	public bool cogio_rey12a; public bool cogio_rey13;
	public bool cogio_rey13a;  public bool cogio_rey14;
	public bool cogio_rey14a;public bool cogio_rey15;
	public bool cogio_rey16;public bool cogio_rey17;
	public bool cogio_rey18; public bool cogio_rey19;
	public bool cogio_rey20; public bool cogio_rey21;
	public bool cogio_rey22;
	#endregion



	/// <summary>
	/// The one instance kept alive across scenes, assigned by the first Awake that runs.
	/// </summary>
	public static EstadoJuego estadojuego;
	private void Awake()
	{

		rutaArchivo = Application.persistentDataPath + "/datos.dat";

		// The first instance claims the static field and is kept through scene changes; any other
		// instance finds the field already set to someone else and destroys its own GameObject.
		if (estadojuego == null) 
		{
			estadojuego = this; // No existe -> soy esa instancia;
			
			// No me destruyo al cargar otra escena
			DontDestroyOnLoad(gameObject);
		}
		else if (estadojuego != this) 
		{
			// Ya existe EstadoJuego.estadojuego, me destruyo y salgo
			Destroy(gameObject);
		}
	}















	// Use this for initialization
	void Start () 
	{
	




	}
	
	// Update is called once per frame
	void Update () 
	{
		#region CONTROLAR MUSICA OFF
		// Pause is called every frame while sound is off; because repro_sonido is still false, the
		// resume check below fails in the same frame.
		if (repro_sonido == false) 
		{
			GetComponent<AudioSource>().Pause();
			esta_en_pause = true;
			
		}
		// Runs only on the first frame after sound is turned back on: Play is called and the flag
		// is cleared, so later frames skip both blocks.
		if (esta_en_pause == true && repro_sonido == true) 
		{
			GetComponent<AudioSource>().Play();
			esta_en_pause = false;
		}
		#endregion
		#region CONTROLAR ABRIR MAPAS 1-11
		// GameObject.Find runs on every call and its result is used without a check, so
		// "Etsado_Menu" with an estado_del_menu component must be in the active scene whenever any
		// of levels 1 to 11 is marked won.
		if ((gano_nivel1) == true) 
		{
			if (cogio_rey1 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey1 = true;
			}
			// The next level unlocks whether or not the king was picked up: winning level 1 opens
			// level 2 even if cogio_rey1 is false.
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel2 = true;
		}
		if ((gano_nivel2) == true) 
		{
			if (cogio_rey2 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey2 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel3 = true;
		}
		if ((gano_nivel3) == true) 
		{
			if (cogio_rey3 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey3 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel4 = true;
		}
		if ((gano_nivel4) == true) 
		{
			if (cogio_rey4 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey4 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel5 = true;

		}
		if ((gano_nivel5) == true) 
		{
			if (cogio_rey5 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey5 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel6 = true;
		}
		if ((gano_nivel6) == true) 
		{
			if (cogio_rey6 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey6 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel7 = true;
		}
		if ((gano_nivel7) == true) 
		{
			if (cogio_rey7 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey7 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel8 = true;
		}
		if ((gano_nivel8) == true) 
		{
			if (cogio_rey8 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey8 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel9 = true;
		}
		if ((gano_nivel9) == true) 
		{
			if (cogio_rey9 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey9 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel10 = true;
		}
		if ((gano_nivel10) == true) 
		{
			if (cogio_rey10 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey10 = true;

			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel11 = true;
		}
		if ((gano_nivel11) == true) 
		{
			if (cogio_rey11 == true) 
			{
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey11 = true;
			}
			GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().abrir_nivel12 = true;
		}
		#endregion
		#region CONTROLAR ABRIR MAPA 12-13-14 ESTADO_MENU2
		if ((gano_nivel12) == true) 
		{
			// The level 12 king lives on the first menu, but the level 13 unlock goes to
			// controln13 on "estado_menu2", so winning level 12 needs that object to exist as
			// well.
			if (cogio_rey12 == true && cogio_rey12a == true)
			 {
				GameObject.Find ("Etsado_Menu").GetComponent<estado_del_menu>().mover_rey12 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel13 = true;
		}
		if ((gano_nivel13) == true) 
		{
			if (cogio_rey13 == true && cogio_rey13a == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey13 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel14 = true;
		}
		if ((gano_nivel14) == true)
		{
			if (cogio_rey14 == true && cogio_rey14a == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey14 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel15 = true;
		}
		#endregion
		#region CONTROLAR ABRIR MAPAS 15 AL 19, ESTADO_MENU 2
		// From level 15 on, one king flag is enough again, and every write goes to controln13 on
		// "estado_menu2".
		if ((gano_nivel15) == true)
		{
			if (cogio_rey15 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey15 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel16 = true;
		}
		if ((gano_nivel16) == true)
		{
			if (cogio_rey16 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey16 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel17 = true;
		}
		if ((gano_nivel17) == true)
		{
			if (cogio_rey17 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey17 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel18 = true;
		}
		if ((gano_nivel18) == true)
		{
			if (cogio_rey18 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey18 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel19 = true;
		}
		if ((gano_nivel19) == true)
		{
			if (cogio_rey19 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey19 = true;
			}
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel20 = true;
		}
		// Levels 20 to 22 only move their king; no abrir flag is set for a following level.
		if ((gano_nivel20)==true)
		{
			if (cogio_rey20 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey20 = true;
			}
		}
		if ((gano_nivel21)==true)
		   {
			if (cogio_rey21 == true)
				{
					GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey21 = true;
				}
		   }
		if ((gano_nivel22)==true)
		{
			if (cogio_rey22 == true)
			{
				GameObject.Find ("estado_menu2").GetComponent<controln13>().mover_rey22 = true;
			}
		}
		#endregion
		#region CONTROLAR ABRIR NIVEL 21 y NIVEl 22 = MENU 2
		// Level 21 opens once kings 1 to 10 are all picked up, whether or not their levels are
		// marked as won.
		if (cogio_rey1 == true && cogio_rey2 == true && cogio_rey3 == true && cogio_rey4 == true &&cogio_rey5 == true 
			&& cogio_rey6 == true && cogio_rey7 == true && cogio_rey8 == true && cogio_rey9 == true && cogio_rey10 == true) 
		{
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel21 = true;
		}
		// Level 22 needs all thirteen flags for kings 11 to 20, including 12a, 13a and 14a; kings
		// 21 and 22 take part in neither condition.
		if (cogio_rey11 == true && cogio_rey12 == true && cogio_rey12a == true && cogio_rey13 == true && cogio_rey13a == true 
			&& cogio_rey14a == true && cogio_rey14 == true && cogio_rey15 == true && cogio_rey16 == true && cogio_rey17 == true 
			    && cogio_rey18 == true &&  cogio_rey19 == true &&  cogio_rey20 == true)
		{
			GameObject.Find ("estado_menu2").GetComponent<controln13>().abrir_nivel22 = true;
		}
		#endregion
	}
}
