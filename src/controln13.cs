/*
 * Each frame, lays out menu objects for slots 13 to 22 on a fixed grid, driven by public flags.
 * Every true mover_rey flag puts its rey object at a set spot on the row y = 3 or y = -1. Every
 * true abrir_nivel flag puts its boton one unit below that spot and moves its nivel_bloqueado to
 * (30, 30). Nothing here sets or clears the flags, so a true flag reapplies its position every
 * frame and overrides any other movement of that object. Any object whose flag is true must be
 * assigned, or the access fails.
 */
using UnityEngine;

public class controln13 : MonoBehaviour
{

    /// <summary>
    /// Slot numbers map to grid cells: 13 to 17 fill the first row, 18 to 22 the second, at x = -4,
    /// -2, 0, 2, 4.
    /// </summary>
    public GameObject rey13,rey14, rey15, rey16, rey17, rey18, rey19, rey20, rey21, rey22, rey23, rey24;
    public GameObject boton13, boton14, boton15, boton16, boton17, boton18, boton19, boton20, boton21, boton22, boton23, boton24;
    public GameObject nivel_bloqueado13, nivel_bloqueado14, nivel_bloqueado15, nivel_bloqueado16, nivel_bloqueado17, nivel_bloqueado18, nivel_bloqueado19, nivel_bloqueado20, nivel_bloqueado21, nivel_bloqueado22, nivel_bloqueado23, nivel_bloqueado24;
    public bool abrir_nivel13, abrir_nivel14, abrir_nivel15, abrir_nivel16, abrir_nivel17, abrir_nivel18, abrir_nivel19, abrir_nivel20, abrir_nivel21, abrir_nivel22, abrir_nivel23, abrir_nivel24;
    public bool mover_rey13, mover_rey14, mover_rey15, mover_rey16, mover_rey17, mover_rey18, mover_rey19, mover_rey20, mover_rey21, mover_rey22, mover_rey23, mover_rey24;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

        // First rey row at y = 3, two units apart, from rey13 at x = -4 to rey17 at x = 4.
        if (mover_rey13) { rey13.transform.position = new Vector2(-4, 3); }
        if (mover_rey14) { rey14.transform.position = new Vector2(-2, 3); }
        if (mover_rey15) { rey15.transform.position = new Vector2(0, 3); }
        if (mover_rey16) { rey16.transform.position = new Vector2(2, 3); }
        if (mover_rey17) { rey17.transform.position = new Vector2(4, 3); }
        // Second rey row at y = -1, with the same x spacing as the first.
        if (mover_rey18) { rey18.transform.position = new Vector2(-4, -1); }
        if (mover_rey19) { rey19.transform.position = new Vector2(-2, -1); }
        if (mover_rey20) { rey20.transform.position = new Vector2(0, -1); }
        if (mover_rey21) { rey21.transform.position = new Vector2(2, -1); }
        if (mover_rey22) { rey22.transform.position = new Vector2(4, -1); }

        // Each button lands one unit below its rey, for example rey13 at (-4, 3) and boton13 at
        // (-4, 2); both moves happen in the same frame.
        if (abrir_nivel13) { boton13.transform.position = new Vector2(-4, 2); nivel_bloqueado13.transform.position = new Vector2(30, 30); }
        if (abrir_nivel14) { boton14.transform.position = new Vector2(-2, 2); nivel_bloqueado14.transform.position = new Vector2(30, 30); }
        if (abrir_nivel15) { boton15.transform.position = new Vector2(0, 2); nivel_bloqueado15.transform.position = new Vector2(30, 30); }
        if (abrir_nivel16) { boton16.transform.position = new Vector2(2, 2); nivel_bloqueado16.transform.position = new Vector2(30, 30); }
        if (abrir_nivel17) { boton17.transform.position = new Vector2(4, 2); nivel_bloqueado17.transform.position = new Vector2(30, 30); }
        // Second button row at y = 0, one unit below the rey row at y = -1.
        if (abrir_nivel18) { boton18.transform.position = new Vector2(-4, 0); nivel_bloqueado18.transform.position = new Vector2(30, 30); }
        if (abrir_nivel19) { boton19.transform.position = new Vector2(-2, 0); nivel_bloqueado19.transform.position = new Vector2(30, 30); }
        if (abrir_nivel20) { boton20.transform.position = new Vector2(0, 0); nivel_bloqueado20.transform.position = new Vector2(30, 30); }
        if (abrir_nivel21) { boton21.transform.position = new Vector2(2, 0); nivel_bloqueado21.transform.position = new Vector2(30, 30); }
        if (abrir_nivel22) { boton22.transform.position = new Vector2(4, 0); nivel_bloqueado22.transform.position = new Vector2(30, 30); }
    }

}
