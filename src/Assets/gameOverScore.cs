/*
 * Shows the score saved as "PlayerScore" by win or gameOver, reading 0 if none was saved.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class gameOverScore : MonoBehaviour
{
    public Text sText;


    // Use this for initialization
    void Start ()
    {
        sText.text = "Score: " + PlayerPrefs.GetInt ("PlayerScore");
    }
	
    // Update is called once per frame
    void Update ()
    {

    }
}
