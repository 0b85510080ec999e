/*
 * Drives the body from the input axes by adding force each physics step.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
    public float speed;
    private Rigidbody2D rb2d;

    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
    }

    void FixedUpdate()
    {
        float moveHorizontal = Input.GetAxis("Horizontal");
        float moveVertical = Input.GetAxis("Vertical");

        Vector2 movement = new Vector2 (moveHorizontal, moveVertical);
        // The vector is not normalized, so full diagonal input pushes about 1.41 times as hard.
        rb2d.AddForce(movement * speed);
    }
}
