/*
 * While the left mouse button is held, the character's 2D rigidbody is fully frozen and the camera
 * switches to the wider target field of view; on release, only rotation stays frozen and the field
 * of view goes to the return value.
 */
using UnityEngine;

public class CameraFOVController : MonoBehaviour
{
    public Camera camera;
    public GameObject character;
    public float initialFOV = 12f;
    public float targetFOV = 26f;
    public float returnFOV = 12f;
    public float smoothing = 1f;

    private Rigidbody2D characterRigidbody;

    private void Start()
    {
        // This overwrites any camera assigned in the Inspector with this object's own Camera.
        camera = GetComponent<Camera>();
        camera.fieldOfView = initialFOV;
        characterRigidbody = character.GetComponent<Rigidbody2D>();
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            characterRigidbody.constraints = RigidbodyConstraints2D.FreezeAll;
            camera.fieldOfView = targetFOV;
        }

        if (Input.GetMouseButtonUp(0))
        {
            characterRigidbody.constraints = RigidbodyConstraints2D.FreezeRotation;
            camera.fieldOfView = returnFOV;
        }
    }
}
