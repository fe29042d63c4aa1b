// Stand-in for the Unity engine: MonoBehaviour, base of every script; its messages and coroutines are run by EngineLoop.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_gameObject == null || !m_gameObject.activeCache || destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            EngineLoop.coroutines.Add(c);
            EngineLoop.Advance(c);
            return c;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var c in EngineLoop.coroutines)
                if (c.owner == this && c.routine == routine) c.done = true;
            EngineLoop.coroutines.RemoveAll(c => c.done);
        }
    }
}
