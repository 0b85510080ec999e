/*
 * Deactivates any Collectable this trigger touches, letting that Collectable count itself.
 */
using UnityEngine;

public class Collect : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D col)
    {
        if(col.GetComponent<Collectable>() != null)
        {
            col.gameObject.SetActive(false);
        }
    }
}
