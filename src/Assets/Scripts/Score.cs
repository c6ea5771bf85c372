/*
 * Adds one point per rendered frame, plus whatever pickup adds, and shows the total in sText.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public int iScore;
    public Text sText;
	// Use this for initialization
	void Start ()
    {
        iScore = 0;
    }

    // Update is called once per frame
    void Update ()
    {
        iScore += 1;
        sText.text = "Score: " + iScore;
    }
}
