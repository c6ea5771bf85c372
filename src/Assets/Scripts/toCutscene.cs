/*
 * Button handler that loads the scene at build index 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class toCutscene : MonoBehaviour
{
    public void OnMouseClick(string SceneName)
    {
        SceneManager.LoadScene (2);
    }
}
