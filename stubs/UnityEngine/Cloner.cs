// Stand-in for the Unity engine: the deep copy behind Object.Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        /// <summary>Copies the whole GameObject hierarchy of original; references into the copied hierarchy are remapped to the copies.</summary>
        internal static T Clone<T>(T original, bool place, Vector3 position, Quaternion rotation) where T : Object
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // In this stub any other object, such as a ScriptableObject or a Material, throws
            // here, whereas Unity's Instantiate copies those too.
            if (source == null) throw new NotSupportedException("Instantiate copies GameObjects and components only, not " + original.GetType().Name + ".");

            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            if (place)
            {
                copy.transform.position = position;
                copy.transform.rotation = rotation;
            }
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from && !(from is Transform))
                {
                    var to = (Component)pair.Value;
                    CopyFields(from, to, map);
                    to.OnCloned();
                }
            Engine.Activated(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var transform = (Transform)Activator.CreateInstance(source.transform.GetType(), true);
            transform.CopyFrom(source.transform);
            var copy = new GameObject(source.name, transform) { tag = source.tag };
            copy.SetActiveRaw(source.activeSelf);
            if (parent != null) transform.SetParent(parent);
            map[source] = copy;
            map[source.transform] = transform;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                var clone = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(clone);
                map[c] = clone;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, transform, map);
            return copy;
        }

        // Fields of the script or engine component itself; Component/Behaviour/MonoBehaviour bookkeeping is not copied.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            // Every instance field is copied, private and unserialized ones included, whereas
            // Unity's Instantiate copies only serialized fields and leaves the others at their
            // defaults.
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(to, Remap(f.GetValue(from), map));
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
        }

        // Arrays and lists get a copy of their own; engine objects inside the copied hierarchy are swapped for their copies.
        static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o:
                    return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case Array array when array.Rank == 1:
                    var arrayCopy = (Array)array.Clone();
                    if (typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
                        for (int i = 0; i < arrayCopy.Length; i++) arrayCopy.SetValue(Remap(arrayCopy.GetValue(i), map), i);
                    return arrayCopy;
                case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>):
                    var listCopy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list) listCopy.Add(Remap(item, map));
                    return listCopy;
                // Any other reference, including an instance of a plain serializable class, is
                // shared with the original here, whereas Unity gives the copy its own instance.
                default:
                    return value;
            }
        }
    }
}
