using UnityEngine;

public class Collectable : MonoBehaviour
{
    public GameObject gm;

    void Awake ()
    {
        gm = GameObject.FindGameObjectWithTag("GameController");

        if(gm == null)
        {
            Debug.LogError("Can't find GameController");
        }
        else if(gm.GetComponent<GameManager>() == null)
        {
            Debug.LogError("Can't find gameManager");
        }
    }
    void OnDisable()
    {
        // Disabling is what counts a pickup, so deactivating a collectable by any other route also
        // adds to the count.
        gm.GetComponent<GameManager>().currentCollectables +=1;
    }
}
