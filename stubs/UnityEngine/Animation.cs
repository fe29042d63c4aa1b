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

    // An ease curve. Its keys are prefab data that no scene sets, so a curve holds nothing and eases linearly.
    public class AnimationCurve
    {
        public float Evaluate(float time) { return time; }
    }
}
