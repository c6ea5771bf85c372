/*
 * Starts playing the first AudioSource found in the scene when this object starts.
 */
using UnityEngine;

public class gameController : MonoBehaviour
{
    public AudioSource audioS;
    public AudioClip bgMusic;

	// Use this for initialization
	void Start ()
    {
        audioS = FindObjectOfType<AudioSource> ();
        bgMusic = FindObjectOfType<AudioClip> ();
        audioS.Play ();
	}
}
