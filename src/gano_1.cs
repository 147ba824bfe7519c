/*
 * When "player" enters this trigger, sets gano_nivel1 on EstadoJuego and starts contador; after c
 * seconds, the player's CircleCollider2D is disabled.
 */
using UnityEngine;

public class gano_1 : MonoBehaviour
{
    public GameObject player;
    public float contador;
    public float c;
    private bool gano;

    void Update()
    {
        if (gano)
        {
            contador = contador + Time.deltaTime;
        }
        // This check does not depend on gano: if contador is already at or above c, the collider
        // is disabled with no win.
        if (contador >= c)
        {
            player.GetComponent<CircleCollider2D>().enabled = false;
        }
    }

    private void OnTriggerEnter2D(Collider2D Colision)
    {
        if (Colision.gameObject.tag == "player")
        {
            GameObject.Find("EstadoJuego").GetComponent<EstadoJuego>().gano_nivel1 = true;
            gano = true;
        }
    }
}
