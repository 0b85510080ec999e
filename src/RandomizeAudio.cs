/*
 * Plays a randomly chosen clip from the list on the assigned source when this wakes.
 */
using UnityEngine;

public class RandomizeAudio : MonoBehaviour
{
    public AudioSource AS;
    public AudioClip[] Audios;
    void Awake ()
    {
        AS.clip = Audios[Random.Range(0, Audios.Length)];
        AS.Play();
    }
}
