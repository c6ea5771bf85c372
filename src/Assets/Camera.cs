/*
 * Keeps this object at the player's position plus offset on x and y, with z fixed at -1.
 */
using UnityEngine;

public class Camera : MonoBehaviour
{
    public Transform player;
    public Vector3 offset;

    // Use this for initialization
    void Start ()
    {
    }

    // Update is called once per frame
    void Update ()
    {
        transform.position = new Vector3 (player.position.x + offset.x, player.position.y + offset.y, -1);
    }
}
