/*
 * Replaces the current scene with MainMenu whenever OnStart is invoked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameStart : MonoBehaviour
{
    public void OnStart()
    {
        SceneManager.LoadScene("MainMenu");
    }

}
