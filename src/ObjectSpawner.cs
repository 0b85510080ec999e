/*
 * Fills every spawn point with a random pool prefab at wake, parented to that point.
 */
using UnityEngine;

public class ObjectSpawner : MonoBehaviour
{
    public Transform[] spawnPoints;
    public GameObject[] objectPool;

    void Awake ()
    {
        for (var i=0; i < spawnPoints.Length; i++)
        {
            Instantiate (objectPool[Random.Range (0, objectPool.Length)], spawnPoints[i]);
        }
    }
}
