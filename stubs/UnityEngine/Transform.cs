// Stand-in for the Unity engine: Transform (parent/children hierarchy, local and world position, rotation, scale).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component, IEnumerable
    {
        [NonSerialized] Transform m_parent;
        [NonSerialized] readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent { get { return m_parent; } set { SetParent(value); } }
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// The enumerator walks a snapshot, so reparenting children during a loop still visits each
        /// of them. Unity's enumerator reads children by index while it runs.
        /// </summary>
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        public void SetParent(Transform parent, bool worldPositionStays = true)
        {
            for (var p = parent; p != null; p = p.m_parent)
                if (p == this) { Debug.LogError("Cannot make a transform its own ancestor."); return; }
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            m_parent?.children.Remove(this);
            m_parent = parent;
            parent?.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = parent == null ? new Vector3(1, 1, 1) : parent.lossyScale;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            gameObject.RefreshActive();
        }

        static float Div(float a, float b) => b == 0 ? 0 : a / b;

        /// <summary>
        /// The scales are multiplied component by component, ignoring rotation. Unity derives
        /// lossyScale from the world matrix, so the two differ under rotated parents with
        /// non-uniform scale.
        /// </summary>
        public Vector3 lossyScale => m_parent == null ? localScale : Vector3.Scale(m_parent.lossyScale, localScale);

        public Vector3 position
        {
            get { return m_parent == null ? localPosition : m_parent.position + m_parent.rotation * Vector3.Scale(m_parent.lossyScale, localPosition); }
            set
            {
                if (m_parent == null) { localPosition = value; return; }
                Vector3 d = Quaternion.Inverse(m_parent.rotation) * (value - m_parent.position), s = m_parent.lossyScale;
                localPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
            }
        }

        public Quaternion rotation
        {
            get { return m_parent == null ? localRotation : m_parent.rotation * localRotation; }
            set { localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);

        // Finds a child by name, or a descendant by a path such as "a/b".
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (var part in name.Split('/'))
            {
                Transform next = null;
                foreach (var c in t.children) if (c.name == part && !c.destroyed) { next = c; break; }
                if ((t = next) == null) return null;
            }
            return t;
        }

        internal void Detach() { m_parent?.children.Remove(this); m_parent = null; }
    }
}
