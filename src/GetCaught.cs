/*
 * Starts a new game when a FollowTarget chaser enters this trigger, using the GameManager found by
 * tag when this wakes.
 */
using UnityEngine;

public class GetCaught : MonoBehaviour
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
    void OnTriggerEnter2D(Collider2D col)
    {
        if(col.GetComponent<FollowTarget>() != null)
        {
            Debug.Log("Boo!");
            // NewGame reloads build index zero and resets the pickup count.
            gm.GetComponent<GameManager>().NewGame();
        }
    }
}
