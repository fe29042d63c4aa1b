// Stand-in for the Unity engine's scene/prefab loading: builds a GameObject with a component whose unset serialized
// GameObject/Component fields are filled with new child objects, as a loaded prefab arrives; Awake/OnEnable run afterwards.
using System;
using System.Reflection;

namespace UnityEngine
{
    public static class SceneBuilder
    {
        public const int MaxDepth = 3;

        public static T Create<T>(string name, Transform parent = null) where T : Component => (T)Create(typeof(T), name, parent);

        public static Component Create(Type componentType, string name, Transform parent = null)
        {
            var go = new GameObject(name);
            go.m_activeSelf = false;
            go.activeCache = false;
            if (parent != null) go.transform.SetParent(parent, false);
            var c = componentType == typeof(Transform) ? go.transform : go.AddComponent(componentType);
            Fill(c, 1);
            go.SetActive(true);
            return c;
        }

        static void Fill(Component c, int depth)
        {
            if (c is Transform) return;
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Unity keeps an unassigned prefab reference null; here each still-unset
                    // public or [SerializeField] field, unless [NonSerialized], readonly or
                    // [HideInInspector], gets a new child named after it.
                    if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly
                        || f.IsDefined(typeof(HideInInspector)) || f.GetValue(c) as Object != null) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(GameObject))
                    {
                        var child = new GameObject(f.Name);
                        child.transform.SetParent(c.transform, false);
                        f.SetValue(c, child);
                    }
                    else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && ft != typeof(Component))
                    {
                        var child = new GameObject(f.Name);
                        child.transform.SetParent(c.transform, false);
                        var made = ft == typeof(Transform) ? child.transform : child.AddComponent(ft);
                        f.SetValue(c, made);
                        // Nested filling stops at MaxDepth, 3.
                        if (depth < MaxDepth) Fill(made, depth + 1);
                    }
                }
        }
    }
}
