// A plain stand-in for Unity's SceneManager, and a frame step.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static List<System.Action> scenes = new();
    public static List<GameObject> objects = new();

    /// <summary>
    /// Loads at once, unlike Unity, where LoadScene completes in the next frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex)
    {
        objects.RemoveAll(o => !o.persistent);
        scenes[sceneBuildIndex]();
    }

    public static void Step()
    {
        var live = objects.FindAll(o => o.activeSelf);
        live.ForEach(o => o.SendMessage("FixedUpdate"));
        live.ForEach(o => o.SendMessage("Update"));
        foreach (var a in live)
        {
            foreach (var b in live)
            {
                if (a != b && Touches(a) && Touches(b) && (a.transform.position - b.transform.position).magnitude < 1)
                {
                    a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
                }
            }
        }
    }

    static bool Touches(GameObject o) => o.activeSelf && objects.Contains(o) && o.GetComponent<Collider2D>() != null;
}
