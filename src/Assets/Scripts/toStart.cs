/*
 * Button handler that loads the scene at build index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class toStart : MonoBehaviour
{
    //Go back to start screen
    public void OnMouseClick(string SceneName)
    {
        SceneManager.LoadScene (1);
    }
}
