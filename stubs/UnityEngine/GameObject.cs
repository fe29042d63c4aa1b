// Stand-in for the Unity engine: GameObject, holding its name, active state, Transform and components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool m_activeSelf = true, activeCache = true;
        readonly Transform m_transform;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            EngineLoop.objects.Add(this);
            m_transform = (Transform)AddComponent(typeof(Transform));
        }

        public Transform transform => m_transform;
        public int layer { get; set; }
        /// <summary>
        /// Any string is taken as a tag here, unlike Unity, which throws when the tag is not
        /// defined in the project.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => m_activeSelf;
        public bool activeInHierarchy => m_activeSelf && (m_transform.parent == null || m_transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            RefreshActive();
        }

        // Sends Awake/OnEnable/OnDisable to the subtree whose activeInHierarchy changed, as Unity does.
        internal void RefreshActive()
        {
            bool now = activeInHierarchy && !destroyed;
            if (now != activeCache)
            {
                activeCache = now;
                foreach (var c in components.ToArray())
                {
                    if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
                    if (now)
                    {
                        if (!mb.awoken) { mb.awoken = true; EngineLoop.Send(mb, "Awake"); }
                        if (mb.enabled && activeCache) EngineLoop.Send(mb, "OnEnable");
                    }
                    else
                    {
                        if (mb.enabled) EngineLoop.Send(mb, "OnDisable");
                        EngineLoop.StopCoroutines(mb);
                    }
                }
            }
            foreach (Transform child in m_transform) child.gameObject.RefreshActive();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            if (!typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
                throw new ArgumentException("AddComponent: '" + componentType + "' is not a concrete Component type.");
            var previous = EngineLoop.constructingFor;
            EngineLoop.constructingFor = this;
            Component c;
            try { c = (Component)Activator.CreateInstance(componentType, true); }
            finally { EngineLoop.constructingFor = previous; }
            c.m_gameObject = this;
            components.Add(c);
            if (activeCache && c is MonoBehaviour mb)
            {
                mb.awoken = true;
                EngineLoop.Send(mb, "Awake");
                if (mb.enabled && activeCache && !mb.destroyed) EngineLoop.Send(mb, "OnEnable");
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t && !c.destroyed) return t;
            return default;
        }

        public T GetComponentInChildren<T>()
        {
            var all = GetComponentsInChildren<T>(false);
            return all.Length > 0 ? all[0] : default;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var result = new List<T>();
            Collect(this, includeInactive, result);
            return result.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> result)
        {
            if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) return;
            foreach (var c in go.components) if (c is T t && !c.destroyed) result.Add(t);
            foreach (Transform child in go.m_transform) Collect(child.gameObject, includeInactive, result);
        }

        public static GameObject Find(string name)
        {
            foreach (var go in EngineLoop.objects)
                if (!go.destroyed && go.name == name && go.activeInHierarchy) return go;
            return null;
        }
    }
}
