/*
 * Each physics step moves the camera part of the way toward the target, held 10 units back on z.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform followTarget;
    public float smoothing = 5f;

    private void FixedUpdate()
    {
        Vector3 targetPosition = followTarget.position + new Vector3(0f, 0f, -10f);
        transform.position = Vector3.Lerp(transform.position, targetPosition, smoothing * Time.deltaTime);
    }
}
