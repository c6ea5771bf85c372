/*
 * Removes this pickup when a Player-tagged collider enters its trigger, showing message and adding
 * 200 to the Score.
 */
using UnityEngine;
using UnityEngine.UI;

public class pickup : MonoBehaviour
{
    public GameObject player;
    public Text iText;
    public string message;
    public Score score;

    // Use this for initialization
    void Start ()
    {
        player = FindObjectOfType<GameObject>();
        if (iText == null)
        {
            // Searches the scene only when no Text was assigned.
            iText = FindObjectOfType<Text>();
        }
        score = FindObjectOfType<Score> ();
    }

    // Update is called once per frame
    void Update ()
    {

    }

    public void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.tag.Contains ("Player"))
        {
            // Destruction waits until frame end, so the lines below still run.
            Destroy (gameObject);
            iText.text = message;
            AddToScore (200);
        }
    }
    public void AddToScore(int s)
    {
        score.iScore += s;
    }
}
