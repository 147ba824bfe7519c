/*
 * Each frame, lays out menu objects for slots 1 to 12 on a fixed grid, driven by public flags.
 * Every true mover_rey flag puts its rey object at a set spot on the row y = 3 or y = -1. Every
 * true abrir_nivel flag, from 2 to 12, puts its boton one unit below that spot and moves its
 * nivel_bloqueado to (30, 30). Nothing here sets or clears the flags, so a true flag reapplies its
 * position every frame and overrides any other movement of that object. Any object whose flag is
 * true must be assigned, or the access fails.
 */
using UnityEngine;

public class estado_del_menu : MonoBehaviour
{

    public GameObject rey1, rey2, rey3, rey4, rey5, rey6, rey7, rey8, rey9, rey10, rey11, rey12;
    /// <summary>
    /// The button and locked fields start at 2, so slot 1 has no button to move here.
    /// </summary>
    public GameObject boton2, boton3, boton4, boton5, boton6, boton7, boton8, boton9, boton10, boton11, boton12;
    public GameObject nivel_bloqueado2, nivel_bloqueado3, nivel_bloqueado4, nivel_bloqueado5, nivel_bloqueado6, nivel_bloqueado7, nivel_bloqueado8, nivel_bloqueado9, nivel_bloqueado10, nivel_bloqueado11, nivel_bloqueado12;
    public bool abrir_nivel2, abrir_nivel3, abrir_nivel4, abrir_nivel5, abrir_nivel6, abrir_nivel7, abrir_nivel8, abrir_nivel9, abrir_nivel10, abrir_nivel11, abrir_nivel12, abrir_nivel14, abrir_nivel15, abrir_nivel16, abrir_nivel17, abrir_nivel18, abrir_nivel19, abrir_nivel20, abrir_nivel21, abrir_nivel22, abrir_nivel23, abrir_nivel24;
    public bool mover_rey1, mover_rey2, mover_rey3, mover_rey4, mover_rey5, mover_rey6, mover_rey7, mover_rey8, mover_rey9, mover_rey10, mover_rey11, mover_rey12;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

        // First rey row at y = 3, six slots two units apart, from rey1 at x = -5 to rey6 at x = 5.
        if (mover_rey1) { rey1.transform.position = new Vector2(-5, 3); }
        if (mover_rey2) { rey2.transform.position = new Vector2(-3, 3); }
        if (mover_rey3) { rey3.transform.position = new Vector2(-1, 3); }
        if (mover_rey4) { rey4.transform.position = new Vector2(1, 3); }
        if (mover_rey5) { rey5.transform.position = new Vector2(3, 3); }
        if (mover_rey6) { rey6.transform.position = new Vector2(5, 3); }
        // Second rey row at y = -1, with rey7 to rey12 on the same x positions.
        if (mover_rey7) { rey7.transform.position = new Vector2(-5, -1); }
        if (mover_rey8) { rey8.transform.position = new Vector2(-3, -1); }
        if (mover_rey9) { rey9.transform.position = new Vector2(-1, -1); }
        if (mover_rey10) { rey10.transform.position = new Vector2(1, -1); }
        if (mover_rey11) { rey11.transform.position = new Vector2(3, -1); }
        if (mover_rey12) { rey12.transform.position = new Vector2(5, -1); }

        // Each button lands one unit below its rey, for example rey2 at (-3, 3) and boton2 at (-3,
        // 2); both moves happen in the same frame.
        if (abrir_nivel2) { boton2.transform.position = new Vector2(-3, 2); nivel_bloqueado2.transform.position = new Vector2(30, 30); }
        if (abrir_nivel3) { boton3.transform.position = new Vector2(-1, 2); nivel_bloqueado3.transform.position = new Vector2(30, 30); }
        if (abrir_nivel4) { boton4.transform.position = new Vector2(1, 2); nivel_bloqueado4.transform.position = new Vector2(30, 30); }
        if (abrir_nivel5) { boton5.transform.position = new Vector2(3, 2); nivel_bloqueado5.transform.position = new Vector2(30, 30); }
        if (abrir_nivel6) { boton6.transform.position = new Vector2(5, 2); nivel_bloqueado6.transform.position = new Vector2(30, 30); }
        // Second button row at y = 0, one unit below the rey row at y = -1.
        if (abrir_nivel7) { boton7.transform.position = new Vector2(-5, 0); nivel_bloqueado7.transform.position = new Vector2(30, 30); }
        if (abrir_nivel8) { boton8.transform.position = new Vector2(-3, 0); nivel_bloqueado8.transform.position = new Vector2(30, 30); }
        if (abrir_nivel9) { boton9.transform.position = new Vector2(-1, 0); nivel_bloqueado9.transform.position = new Vector2(30, 30); }
        if (abrir_nivel10) { boton10.transform.position = new Vector2(1, 0); nivel_bloqueado10.transform.position = new Vector2(30, 30); }
        if (abrir_nivel11) { boton11.transform.position = new Vector2(3, 0); nivel_bloqueado11.transform.position = new Vector2(30, 30); }
        if (abrir_nivel12) { boton12.transform.position = new Vector2(5, 0); nivel_bloqueado12.transform.position = new Vector2(30, 30); }
    }

}
