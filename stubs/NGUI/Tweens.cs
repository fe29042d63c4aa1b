// Stand-in for the NGUI plug-in: UITweener and its tweens; each steps on the frame loop after its delay, sets its value on its target, and at its end calls onFinished.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn }

    public Method method = Method.Linear;
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    protected float elapsed;

    protected void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        float f = duration > 0f ? Math.Min(1f, (elapsed - delay) / duration) : 1f;
        // EaseIn squares the factor here, unlike NGUI, whose EaseIn follows a sine curve.
        Sample(method == Method.EaseIn ? f * f : f);
        if (f < 1f) return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    protected abstract void Sample(float factor);

    protected static float Lerp(float a, float b, float f) { return a + (b - a) * f; }

    protected static Vector3 Lerp(Vector3 a, Vector3 b, float f)
    {
        return new Vector3(Lerp(a.x, b.x, f), Lerp(a.y, b.y, f), Lerp(a.z, b.z, f));
    }

    protected static T Begin<T>(GameObject go, float duration) where T : UITweener, new()
    {
        T tween = go.GetComponent<T>();
        if (tween == null) tween = go.AddComponent<T>();
        tween.duration = duration;
        tween.elapsed = 0f;
        tween.enabled = true;
        return tween;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float factor) { transform.localPosition = Lerp(from, to, factor); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tween = Begin<TweenPosition>(go, duration);
        tween.from = go.transform.localPosition;
        tween.to = pos;
        return tween;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1f, 1f, 1f);
    public Vector3 to = new Vector3(1f, 1f, 1f);

    protected override void Sample(float factor) { transform.localScale = Lerp(from, to, factor); }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Sample(float factor)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = Lerp(from, to, factor);
    }
}
