// The start: plays Unity's part for the game's scripts, a frame an argument, holding the keys it names.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main(string[] frames)
    {
        GameObject button = new(), menu = new(), player = new(), mainCamera = new();
        GameStart gameStart = button.AddComponent<GameStart>();
        menu.AddComponent<SceneLoader>();
        Rigidbody2D body = player.AddComponent<Rigidbody2D>();
        player.AddComponent<PlayerController>();
        player.AddComponent<CharacterShrink>();
        player.AddComponent<ParticleController>().particleSystemPrefab = new();
        Camera camera = mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<CameraFollow>().followTarget = player.transform;
        mainCamera.AddComponent<CameraFOVController>().character = player;
        Dictionary<string, GameObject[]> scenes = new() { ["Start"] = [button], ["MainMenu"] = [menu], ["Game"] = [player, mainCamera] };
        // Starting as Game makes the Awake and Start messages below reach only the player and
        // camera, never the button or menu.
        string scene = "Game";

        void Send(string message)
        {
            foreach (GameObject gameObject in scenes[scene])
            {
                gameObject.SendMessage(message);
            }
        }

        Send("Awake");
        Send("Start");
        SceneManager.LoadScene("Start");
        foreach (string frame in frames)
        {
            // A frame lists KeyCode names separated by spaces; an empty frame holds no key and an
            // unknown name makes Enum.Parse throw.
            Input.SetKeys([.. frame.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Enum.Parse<KeyCode>)]);
            // Read before the messages, so a scene loaded during a frame gets messages from the
            // next frame, though the printed line already names it.
            scene = SceneManager.activeScene;
            Send("Update");
            Send("FixedUpdate");
            // OnStart is called directly in place of a UI click, after Update, only on the frame
            // Mouse0 goes down in Start.
            if (scene == "Start" && Input.GetMouseButtonDown(0))
            {
                gameStart.OnStart();
            }
            Console.WriteLine($"{SceneManager.activeScene} {body.velocity} {body.constraints} {player.transform.localScale} particles {player.transform.childCount} camera {mainCamera.transform.position} {camera.fieldOfView}");
        }
    }
}
