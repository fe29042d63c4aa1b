// Stand-in for the Unity engine: legacy Animation with its clips and states (nothing is animated; what is played is recorded).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;

        public AnimationClip clip { get; set; }

        public AnimationState this[string name]
        {
            get
            {
                if (name == null) return null;
                if (!states.TryGetValue(name, out var s)) states[name] = s = new AnimationState { name = name };
                return s;
            }
        }

        // Play() plays the default clip; Play(name) a named one. Returns false when there is nothing to play.
        public bool Play(string animation = null)
        {
            animation = animation ?? clip?.name;
            if (string.IsNullOrEmpty(animation)) return false;
            playing = animation;
            return true;
        }

        public bool isPlaying => playing != null && enabled;
        public bool IsPlaying(string name) => isPlaying && playing == name;
    }

    public sealed class AnimationClip : Object { }

    public sealed class AnimationState
    {
        public string name { get; internal set; }
        public float speed { get; set; } = 1f;
    }

    // Keys are joined by Hermite segments built from their tangents, as in Unity; outside the keys the end values hold.
    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }

        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                Keyframe a = keys[i - 1], b = keys[i];
                if (time > b.time) continue;
                float d = b.time - a.time, t = d > 0 ? (time - a.time) / d : 1f, t2 = t * t, t3 = t2 * t;
                return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * d * a.outTangent
                     + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * d * b.inTangent;
            }
            return keys[keys.Length - 1].value;
        }
    }

    public struct Keyframe
    {
        public float time, value, inTangent, outTangent;
        public Keyframe(float time, float value, float inTangent = 0f, float outTangent = 0f)
        { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
    }
}
