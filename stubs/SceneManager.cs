// A stand-in for Unity's scene loading: it records the scene loaded for the host.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string activeScene;

    /// <summary>
    /// Changes at once; Unity loads the scene next frame.
    /// </summary>
    public static void LoadScene(string sceneName) => activeScene = sceneName;
}
