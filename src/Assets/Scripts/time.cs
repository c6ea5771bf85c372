/*
 * Counts down ten seconds of frame time, then loads the scene at build index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class time : MonoBehaviour
{
    private float timer = 10f;
	// Use this for initialization
	void Start ()
    {

    }

    // Update is called once per frame
    void Update ()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            SceneManager.LoadScene (1);
        }
    }
}
