// Stand-in for the Unity engine: Transform and RectTransform (world position and rotation kept per object, no scale).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Vector3 pos;
        Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform() { }

        /// <summary>World position; setting it moves every descendant by the same delta.</summary>
        public Vector3 position { get => pos; set => Shift(value - pos); }

        void Shift(Vector3 delta)
        {
            pos += delta;
            foreach (Transform child in children) child.Shift(delta);
        }

        /// <summary>Position relative to the parent's position (rotation is not taken into account).</summary>
        public Vector3 localPosition
        {
            get => parentT == null ? pos : pos - parentT.pos;
            set => position = parentT == null ? value : parentT.pos + value;
        }

        /// <summary>World rotation; children are not rotated with it.</summary>
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Vector3 forward => rotation * Vector3.forward;

        public Transform parent { get => parentT; set => SetParent(value); }

        /// <summary>Re-parents and keeps the world position.</summary>
        public void SetParent(Transform newParent)
        {
            if (ReferenceEquals(newParent, parentT)) return;
            for (Transform t = newParent; t != null; t = t.parentT)
                if (ReferenceEquals(t, this)) throw new InvalidOperationException("A transform cannot be parented to itself or to one of its children.");
            bool wasActive = gameObject.activeInHierarchy;
            parentT?.children.Remove(this);
            parentT = newParent;
            newParent?.children.Add(this);
            // Only becoming active is reported here, so moving under an inactive parent runs
            // nothing. Unity calls OnDisable on the components that become inactive.
            if (!wasActive && gameObject.activeInHierarchy) Engine.Activated(gameObject);
        }

        internal void Detach()
        {
            parentT?.children.Remove(this);
            parentT = null;
        }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list in this stub,
        /// where Unity throws a UnityException.
        /// </summary>
        public Transform GetChild(int index) => children[index];
        public int childCount => children.Count;

        public Transform root => parentT == null ? this : parentT.root;

        /// <summary>Euler angles in degrees, applied in local space.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public void LookAt(Transform target) => LookAt(target.position);

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 direction = worldPosition - pos;
            if (direction.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(direction);
        }

        internal virtual void CopyFrom(Transform source)
        {
            pos = source.pos;
            rotation = source.rotation;
        }
    }

    public class RectTransform : Transform
    {
        internal RectTransform() { }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

        internal override void CopyFrom(Transform source)
        {
            base.CopyFrom(source);
            if (source is RectTransform r)
            {
                anchorMin = r.anchorMin;
                anchorMax = r.anchorMax;
                sizeDelta = r.sizeDelta;
            }
        }
    }
}
