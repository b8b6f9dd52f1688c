/*
 * Moves the player horizontally from input each frame, and charges a jump while Jump is held,
 * releasing it as one upward impulse.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float speed = 10f;
    public float maxJumpForce = 22f;
    public float jumpChargeRate = 7f;

    private float jumpForce;
    private bool isChargingJump;
    private Rigidbody2D rb;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    private void Update()
    {
        float moveInput = Input.GetAxis("Horizontal");

        rb.velocity = new Vector2(moveInput * speed, rb.velocity.y);

        if (Input.GetButtonDown("Jump"))
        {
            isChargingJump = true;
        }

        if (isChargingJump)
        {
            jumpForce += jumpChargeRate * Time.deltaTime;
            // With the defaults, the force grows by 7 per second, so it reaches the cap of 22
            // after about 3.1 seconds.
            jumpForce = Mathf.Min(jumpForce, maxJumpForce);
        }

        if (Input.GetButtonUp("Jump"))
        {
            rb.AddForce(Vector2.up * jumpForce, ForceMode2D.Impulse);
            isChargingJump = false;
            // Each new charge starts again from zero.
            jumpForce = 0f;
        }
    }
}
