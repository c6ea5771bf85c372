/*
 * On contact with a Player-tagged collider, saves the current score as "PlayerScore" and loads
 * build index 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class win : MonoBehaviour
{
    public Score score;

    //When the player hits this, next scene
    public void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.tag.Contains ("Player"))
        {
            // Removes only this component, not its object.
            Destroy (this);
            PlayerPrefs.SetInt ("PlayerScore", score.iScore);
            PlayerPrefs.Save ();
            SceneManager.LoadScene (5);
        }
    }
}
