/*
 * Loads whichever scene has the given build index, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene : MonoBehaviour
{
    public void SwitchScene(int nextScene)
    {
        SceneManager.LoadScene(nextScene);
    }
}
