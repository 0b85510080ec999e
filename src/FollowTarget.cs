/*
 * Moves straight toward the target each frame at a constant world-space speed while follow is set.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour
{
    public bool follow;
    public float speed;
    public Transform target;

    void Update()
    {
        if(follow)
        {
            transform.Translate(Vector3.Normalize(target.position - transform.position) * speed * Time.deltaTime, Space.World);
        }
    }
}
