// Stand-in for the Unity engine: UnityEngine.Object, the base of every engine object (name, "fake null", Instantiate, Destroy).
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        readonly int id = ++lastId;
        internal bool destroyed;

        public virtual string name { get; set; } = "";

        public int GetInstanceID() => id;

        // Unity's "fake null": a destroyed object compares equal to null.
        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a), bNull = IsNull(b);
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !IsNull(o);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);

        public override string ToString() => name + " (" + GetType().Name + ")";

        /// <summary>Deep copy of a GameObject hierarchy (or of a component's GameObject), placed at position/rotation, no parent.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => Cloner.Clone(original, true, position, rotation);

        /// <summary>Deep copy that keeps the original's position and rotation.</summary>
        public static T Instantiate<T>(T original) where T : Object
            => Cloner.Clone(original, false, default, default);

        /// <summary>Removes the object at the end of the frame, or at once outside a frame.</summary>
        public static void Destroy(Object obj) => Engine.Destroy(obj);
    }
}
