// Stand-in for the Unity engine's player loop: steps the clock, sends script messages
// (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy), runs coroutines and end-of-frame destruction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        [ThreadStatic] internal static GameObject constructingFor;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        // Exceptions thrown by script messages and coroutines; Unity logs them and goes on, so does the loop.
        public static readonly List<Exception> Exceptions = new List<Exception>();

        public static void RunFrames(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++) Step(deltaTime);
        }

        public static void Step(float deltaTime)
        {
            // Time moves by the step passed in, whereas Unity measures each frame's real duration.
            Time.Advance(deltaTime);
            for (bool again = true; again;)
            {
                again = false;
                foreach (var mb in Scripts())
                    if (!mb.started && mb.enabled && mb.gameObject.activeCache && !mb.destroyed)
                    {
                        mb.started = true;
                        again = true;
                        Send(mb, "Start");
                    }
            }
            // Scripts get Update in GameObject creation order, then component order; Unity
            // promises no such order unless an execution order is set.
            foreach (var mb in Scripts()) if (Runs(mb)) Send(mb, "Update");
            foreach (var c in coroutines.ToArray()) if (!c.done && Ready(c)) Advance(c);
            foreach (var mb in Scripts()) if (Runs(mb)) Send(mb, "LateUpdate");
            while (pendingDestroy.Count > 0)
            {
                var batch = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (var o in batch) DestroyNow(o);
            }
        }

        // Drops every live object, coroutine and pending destruction, and resets the clock.
        public static void Reset()
        {
            foreach (var go in objects) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
            objects.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            Exceptions.Clear();
            Time.Reset();
        }

        static MonoBehaviour[] Scripts() => objects.SelectMany(go => go.components).OfType<MonoBehaviour>().ToArray();
        static bool Runs(MonoBehaviour mb) => mb.started && mb.enabled && !mb.destroyed && mb.gameObject.activeCache;

        // Calls a message method (any access level, declared anywhere in the script's class hierarchy) if it has one.
        internal static void Send(MonoBehaviour mb, string message)
        {
            var key = (mb.GetType(), message);
            if (!messages.TryGetValue(key, out var m))
            {
                for (Type t = key.Item1; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = m;
            }
            if (m == null) return;
            try
            {
                if (m.Invoke(mb, null) is IEnumerator routine && mb.gameObject.activeCache) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        static void Report(Exception e)
        {
            Exceptions.Add(e);
            Debug.LogError(e);
        }

        static bool Ready(Coroutine c)
        {
            return Time.frameCount >= c.resumeFrame && Time.timeAsDouble >= c.resumeTime;
        }

        // Runs a coroutine to its next yield and records what it waits for.
        internal static void Advance(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Report(e); more = false; }
            if (!more || c.done)
            {
                c.done = true;
                coroutines.Remove(c);
                return;
            }
            object y = c.routine.Current;
            c.resumeFrame = Time.frameCount + 1;
            c.resumeTime = 0;
            // Any other yielded value, a nested Coroutine included, resumes on the next frame
            // here, whereas Unity waits until a yielded coroutine has finished.
            if (y is WaitForSeconds w) c.resumeTime = Time.timeAsDouble + w.seconds;
        }

        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (var c in coroutines) if (c.owner == mb) c.done = true;
            coroutines.RemoveAll(c => c.done);
        }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                if (go.activeCache) { go.m_activeSelf = false; go.RefreshActive(); }
                Finish(go);
                go.transform.Detach();
            }
            else if (o is Component comp)
            {
                if (comp is MonoBehaviour mb)
                {
                    if (mb.enabled && mb.gameObject != null && mb.gameObject.activeCache) Send(mb, "OnDisable");
                    Finish(mb);
                }
                comp.destroyed = true;
                comp.gameObject?.components.Remove(comp);
            }
            else o.destroyed = true;
        }

        static void Finish(MonoBehaviour mb)
        {
            StopCoroutines(mb);
            if (mb.awoken) Send(mb, "OnDestroy");
            mb.destroyed = true;
        }

        static void Finish(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour mb) Finish(mb); else c.destroyed = true;
            foreach (Transform child in go.transform) Finish(child.gameObject);
            go.destroyed = true;
            objects.Remove(go);
        }
    }
}
