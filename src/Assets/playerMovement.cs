/*
 * Runs the player right by moveSpeed each frame and applies an upward force on Jump while canJump
 * holds.
 */
using UnityEngine;

public class playerMovement : MonoBehaviour
{
    public Rigidbody2D plRb;
    public Animator anim;
    public Vector2 velocity;
    public Vector3 transform;
    public Vector3 MoveY;
    public float runSpeed;
    public float moveSpeed;
    public float jumpHeight;

    public Vector2 force;

    public Vector3 offset;

    // Use this for initialization
    void Start ()
    {
        plRb = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        // Built once, so changing jumpHeight later leaves the jump force unchanged.
        force = new Vector2 (0, jumpHeight);  
    }

    // Update is called once per frame
    void Update ()
    {
        gameObject.transform.localPosition += new Vector3(moveSpeed, 0, 0);

        // Re-arms jumping once local height returns to 0 or below.
        if (!canJump && gameObject.transform.localPosition.y <= 0)
        {
            canJump = true;
        }

        if (Input.GetButton ("Jump") && canJump)
        {
            plRb.AddForce (force);
            anim.SetBool ("isJumping", true);
            canJump = false;
            // Skips the reset below, so isJumping is true only on jump frames.
            return;
        }
        anim.SetBool ("isJumping", false);
    }

    public bool canJump = true;
}
