/*
 * Moves this object right by moveSpeed every frame; touching a Player-tagged collider saves the
 * score as "PlayerScore" for gameOverScore and loads build index 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gameOver : MonoBehaviour
{
    public GameObject player;
    public Vector3 transform;
    public float moveSpeed;
    public Score score;

    // Use this for initialization
    void Start ()
    {
    }
	
    //Move the gameOverObj
    void Update()
    {
        // Per-frame step: at 60 frames a second, moveSpeed 0.1 moves 6 units a second.
        gameObject.transform.localPosition += new Vector3(moveSpeed, 0, 0);
    }

    //If the gameOverObj hits the Player, next scene
    public void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.tag.Contains ("Player"))
        {
            Destroy (this);
            PlayerPrefs.SetInt ("PlayerScore", score.iScore);
            PlayerPrefs.Save ();
            SceneManager.LoadScene (4);
        }
    }
}
