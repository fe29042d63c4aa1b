// Stand-in for the LeanTween plug-in: move/rotate tweens stepped on the frame loop by a LeanTween component on their target, honouring setDelay and setEase.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LTDescr
{
    internal Transform trans;
    internal bool rotation;
    internal Vector3 from, to;
    internal float time, passed;
    internal bool started;
    public float delay { get; private set; }
    public AnimationCurve ease { get; private set; }

    public LTDescr setDelay(float delay) { this.delay = delay; return this; }

    public LTDescr setEase(AnimationCurve easeCurve) { ease = easeCurve; return this; }

    internal bool Step(float dt)
    {
        passed += dt;
        if (passed < delay) return false;
        if (!started) { started = true; from = rotation ? trans.rotation.eulerAngles : trans.position; }
        float f = time > 0f ? Math.Min(1f, (passed - delay) / time) : 1f;
        float e = ease != null ? ease.Evaluate(f) : f;
        Vector3 v = new Vector3(from.x + (to.x - from.x) * e, from.y + (to.y - from.y) * e, from.z + (to.z - from.z) * e);
        if (rotation) trans.rotation = Quaternion.Euler(v.x, v.y, v.z); else trans.position = v;
        return f >= 1f;
    }
}

public class LeanTween : MonoBehaviour
{
    private readonly List<LTDescr> tweens = new List<LTDescr>();

    public static LTDescr move(GameObject gameObject, Vector3 to, float time) { return Add(gameObject, false, to, time); }

    public static LTDescr rotate(GameObject gameObject, Vector3 to, float time) { return Add(gameObject, true, to, time); }

    private static LTDescr Add(GameObject go, bool rotation, Vector3 to, float time)
    {
        LeanTween runner = go.GetComponent<LeanTween>();
        // Each tweened GameObject gets its own LeanTween runner here, unlike the plug-in, which
        // steps every tween from one shared object.
        if (runner == null) runner = go.AddComponent<LeanTween>();
        LTDescr descr = new LTDescr { trans = go.transform, rotation = rotation, to = to, time = time };
        runner.tweens.Add(descr);
        return descr;
    }

    private void Update()
    {
        float dt = Time.deltaTime;
        tweens.RemoveAll(d => d.Step(dt));
    }
}

public class LeanTweenPath : MonoBehaviour { }

public class LeanTweenPathControl : MonoBehaviour { }
