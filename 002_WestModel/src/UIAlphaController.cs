/*
 * FadeIn drops the alpha to zero and Update raises it each frame until it reaches one; setting
 * alpha directly stops any fade in progress.
 */
using UnityEngine;

// Sets one alpha on every widget of its object and below.
public class UIAlphaController : MonoBehaviour
{
    public float fadeInTime = 0.25f;

    private float currentAlpha = 1f;
    private bool fadingIn;

    public float alpha
    {
        get { return currentAlpha; }
        set
        {
            fadingIn = false;
            Apply(value);
        }
    }

    public void FadeIn()
    {
        Apply(0f);
        fadingIn = true;
    }

    private void Update()
    {
        if (fadingIn)
        {
            // Rises by frame time over fadeInTime: at 0.25 s and 60 frames a second that is about
            // 0.067 a frame, full after 15 frames; a zero or negative time jumps straight to 1.
            Apply(fadeInTime > 0f ? System.Math.Min(1f, currentAlpha + Time.deltaTime / fadeInTime) : 1f);
            fadingIn = currentAlpha < 1f;
        }
    }

    private void Apply(float value)
    {
        currentAlpha = value;
        // Passing true includes inactive widgets too.
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
            widget.alpha = value;
    }
}
