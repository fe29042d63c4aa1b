// Stand-in for the Unity engine: UnityEngine.Object, base of every engine object (name, Destroy, Instantiate, "fake null" after destruction).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string m_name = "";
        [NonSerialized] internal bool destroyed, destroyPending;

        public string name
        {
            get { return this is Component c && c.gameObject is GameObject g ? g.name : m_name; }
            set { if (this is Component c && c.gameObject is GameObject g) g.name = value; else m_name = value; }
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null, bn = b is null;
            if (an && bn) return true;
            if (bn) return a.destroyed;
            if (an) return b.destroyed;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override string ToString() => destroyed ? "null" : name + " (" + GetType().FullName + ")";

        // Unity destroys at the end of the current frame (EngineLoop.Step).
        public static void Destroy(Object obj)
        {
            if (obj == null || obj.destroyPending) return;
            obj.destroyPending = true;
            EngineLoop.pendingDestroy.Add(obj);
        }

        public static Object Instantiate(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                // This copy is shallow, so lists, arrays and other reference fields are shared
                // with the original. Unity serializes such an object when it instantiates it, so
                // its clone gets its own copies.
                var copy = (Object)original.MemberwiseClone();
                copy.name = original.name + "(Clone)";
                copy.destroyPending = false;
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(src, map);
            foreach (var pair in map)
                if (pair.Key is Component sc && !(sc is Transform)) CopyFields(sc, (Component)pair.Value, map);
            root.transform.localPosition = src.transform.position;
            root.transform.localRotation = src.transform.rotation;
            root.name = src.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is GameObject sg) ((GameObject)pair.Value).m_activeSelf = sg.activeSelf;
            root.RefreshActive();
            return map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name) { layer = src.layer, tag = src.tag };
            go.m_activeSelf = false;
            map[src] = go;
            Transform st = src.transform, dt = go.transform;
            dt.localPosition = st.localPosition; dt.localRotation = st.localRotation; dt.localScale = st.localScale;
            map[st] = dt;
            foreach (var c in src.components)
                if (!(c is Transform) && !c.destroyed) map[c] = go.AddComponent(c.GetType());
            foreach (Transform child in st)
                CloneTree(child.gameObject, map).transform.SetParent(dt, false);
            return go;
        }

        // Copies what Unity would carry over into a clone: every instance field below Component
        // that is not [NonSerialized], readonly or a delegate; references into the copied hierarchy are remapped.
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            // Unlike Unity, this also copies private fields that lack [SerializeField]. In a Unity
            // clone those fields keep the values the new component was constructed with.
            for (Type t = src.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && !typeof(Delegate).IsAssignableFrom(f.FieldType))
                        f.SetValue(dst, Remap(f.GetValue(src), map));
        }

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out var c) ? c : o;
            if (v is Array a)
            {
                var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(Remap(a.GetValue(i), map), i);
                return na;
            }
            if (v is IList l && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(v.GetType());
                foreach (var item in l) nl.Add(Remap(item, map));
                return nl;
            }
            // Any other reference value, such as an instance of a [Serializable] class, is
            // returned as the same object and so is shared by source and clone. Unity gives the
            // clone its own copy.
            return v;
        }
    }
}
