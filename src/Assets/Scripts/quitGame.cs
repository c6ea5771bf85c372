/*
 * Button handler that logs, then quits the running application.
 */
using UnityEngine;

public class quitGame : MonoBehaviour
{
	public void OnMouseClick()
    {
        Debug.Log ("Application Exited");
        Application.Quit ();
    }
}
