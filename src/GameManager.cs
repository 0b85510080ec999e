/*
 * Holds the pickup count across scene loads and restarts at build index zero on NewGame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    public int score;
    public int currentCollectables;
    void Awake()
    {
        // Another object sharing this tag means an earlier manager survived a load, so this copy
        // removes itself.
        if(GameObject.FindGameObjectsWithTag(tag).Length > 1)
        {
            gameObject.SetActive(false);
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }
    public void NewGame()
    {
        Debug.Log("you lost");
        SwitchScene(0);
        currentCollectables=0;
    }
    public void SwitchScene(int nextScene)
    {
        SceneManager.LoadScene(nextScene);
    }
}
