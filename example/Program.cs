/*
 * Builds a small scene from stub objects and runs it without an engine. Layout places a tagged
 * game manager, a player at x 0 and a pursuer at x 10 that chases it, plus a spawner with spawn
 * points at x 2 and 4. Main registers Layout as scene 0, loads it and steps 120 frames, logging
 * the player's x and the manager's count each frame.
 */
using UnityEngine;
using static UnityEngine.SceneManagement.SceneManager;

public static class Program
{
    public static void Layout()
    {
        new GameObject { tag = "GameController" }.AddComponent(new GameManager());
        var player = Make(0, new Rigidbody2D(), new Collider2D(), new Move { speed = 5 }, new Collect(), new GetCaught());
        Make(10, new Collider2D(), new FollowTarget { follow = true, speed = 3, target = player });
        var prefab = new GameObject();
        // Kept inactive so that Find and Step skip the prefab itself.
        prefab.SetActive(false);
        prefab.AddComponent(new Collider2D());
        prefab.AddComponent(new Collectable());
        var source = new AudioSource();
        Make(0, new ObjectSpawner { spawnPoints = new[] { Make(2), Make(4) }, objectPool = new[] { prefab } },
            source, new RandomizeAudio { AS = source, Audios = new[] { new AudioClip(), new AudioClip() } });
    }

    static Transform Make(float x, params Component[] components)
    {
        var o = new GameObject { transform = { position = new(x, 0) } };
        System.Array.ForEach(components, c => o.AddComponent(c));
        return o.transform;
    }

    /// <summary>
    /// Returns T from the first active object in creation order; if no active object has T,
    /// List.Find gives null and this throws.
    /// </summary>
    public static T Find<T>() where T : Component => objects.Find(o => o.activeSelf && o.GetComponent<T>() != null).GetComponent<T>();

    public static void Main()
    {
        Input.axes["Horizontal"] = 1;
        scenes.Add(Layout);
        LoadScene(0);
        for (var frame = 0; frame < 120; frame++)
        {
            Step();
            Debug.Log($"player at {Find<Move>().transform.position.x:0.00}, count {Find<GameManager>().currentCollectables}");
        }
    }
}
