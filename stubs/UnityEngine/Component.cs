// Stand-in for the Unity engine: Component (attached to a GameObject) and Behaviour (a component with an enabled flag).
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject m_gameObject = EngineLoop.constructingFor;

        public GameObject gameObject => m_gameObject;
        public Transform transform => m_gameObject?.transform;
        public T GetComponent<T>() => m_gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => m_gameObject.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_gameObject.GetComponentsInChildren<T>(includeInactive);
    }

    public class Behaviour : Component
    {
        bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (m_gameObject != null && m_gameObject.activeCache && !destroyed && this is MonoBehaviour mb)
                    EngineLoop.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }
}
