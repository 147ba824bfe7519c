/*
 * When an object tagged "player" collides, sets cogio_rey20 true on the EstadoJuego component of
 * the object named EstadoJuego.
 */
using UnityEngine;

public class cogio_rey20 : MonoBehaviour
{
    private void OnCollisionEnter2D(Collision2D Colision)
    {
        if (Colision.gameObject.tag == "player")
        {
            GameObject.Find("EstadoJuego").GetComponent<EstadoJuego>().cogio_rey20 = true;
        }
    }
}
