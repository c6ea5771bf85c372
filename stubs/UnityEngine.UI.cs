// A plain stand-in for Unity's UI.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}

public class Image : Component
{
    /// <summary>
    /// A field starting at alpha 0 here; Unity's color is a property and starts white.
    /// </summary>
    public Color color;
}
