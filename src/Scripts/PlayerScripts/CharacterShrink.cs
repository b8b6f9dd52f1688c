/*
 * Holding Space squashes the object toward half its starting height, and releasing it lets the
 * object grow back to its starting scale.
 */
using UnityEngine;

public class CharacterShrink : MonoBehaviour
{
    public float shrinkSpeed = 0.05f;

    private Vector3 originalSize;
    private Vector3 targetSize;

    private void Start()
    {
        originalSize = transform.localScale;
        targetSize = new Vector3(originalSize.x, originalSize.y / 2, originalSize.z);
    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            // MoveTowards limits each frame's change, so going from a height of 2 to 1 at 0.05
            // takes 20 frames.
            transform.localScale = Vector3.MoveTowards(transform.localScale, targetSize, shrinkSpeed);
        }
        else
        {
            transform.localScale = Vector3.MoveTowards(transform.localScale, originalSize, shrinkSpeed);
        }
    }
}
