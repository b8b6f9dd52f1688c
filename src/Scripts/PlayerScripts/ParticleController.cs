/*
 * Spawns a particle effect when the left mouse button is pressed and destroys it on release.
 */
using UnityEngine;

public class ParticleController : MonoBehaviour
{
    public GameObject particleSystemPrefab;

    private GameObject activeParticleSystem;

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Passing transform as the parent makes the effect follow this object as it moves.
            activeParticleSystem = Instantiate(particleSystemPrefab, transform.position, Quaternion.identity, transform);
        }
        else if (Input.GetMouseButtonUp(0))
        {
            if (activeParticleSystem != null)
            {
                Destroy(activeParticleSystem);
                activeParticleSystem = null;
            }
        }
    }
}
