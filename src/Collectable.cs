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
        // Deactivating by any route counts a pickup; an unload leaves it active, uncounted.
        if(!gameObject.activeSelf)
        {
            gm.GetComponent<GameManager>().currentCollectables +=1;
        }
    }
}
