/*
 * Eases this object's Image alpha toward targetAlpha each frame; FadeOut and FadeIn only set the
 * target, and Start begins fading out.
 */
using UnityEngine;
using UnityEngine.UI;

public class fade : MonoBehaviour
{
    public float FadeRate;
    private Image image;
    public float targetAlpha;

    void Start()
    {
        image = GetComponent<Image> ();
        if (image == null)
        {
            Debug.LogError ("Error: No image on " + name);
        }

        targetAlpha = image.color.a;
        FadeOut ();
    }




    void Update()
    {
        Color curColor = image.color;
        if (Mathf.Abs (curColor.a - targetAlpha) > 0.0001f)
        {
            // Closes a share of the gap each frame: FadeRate 2 with a 0.02 s frame takes alpha 1
            // to 0.96.
            curColor.a = Mathf.Lerp (curColor.a, targetAlpha, FadeRate * Time.deltaTime);
            image.color = curColor;
        }
    }

    public void FadeOut()
    {
        targetAlpha = 0.0f;
    }

    public void FadeIn()
    {
        targetAlpha = 1f;
    }
}
