// A plain stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    /// <summary>
    /// Loads at once, unlike Unity, which finishes loading in the next frame.
    /// </summary>
    public static void LoadScene(int index)
    {
        Object.all.Clear();
        Engine.build(index);
    }
}
