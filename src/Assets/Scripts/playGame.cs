/*
 * Button handler that loads the scene at build index 3.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class playGame : MonoBehaviour
{
    public void OnMouseClick(string SceneName)
    {
        SceneManager.LoadScene (3);
    }
}
