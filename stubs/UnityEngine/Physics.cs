// Stand-in for the Unity engine: plain box physics (colliders, CharacterController, downward Raycast, trigger enter).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    /// <summary>An axis-aligned box of the given size, centred on transform.position.</summary>
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        /// <summary>The world box; false when the collider has no box (e.g. a terrain without data).</summary>
        internal virtual bool GetBox(out Vector3 min, out Vector3 max)
        {
            Vector3 centre = transform.position, half = size * 0.5f;
            min = centre - half;
            max = centre + half;
            return true;
        }
    }

    public class BoxCollider : Collider { }

    /// <summary>Flat ground: from the Terrain's transform.position (a corner) across terrainData.size in x and z,
    /// its top at transform.position.y (the box is one unit thick).</summary>
    public class TerrainCollider : Collider
    {
        internal override bool GetBox(out Vector3 min, out Vector3 max)
        {
            Terrain terrain = GetComponent<Terrain>();
            Vector3 p = transform.position;
            min = max = p;
            if (terrain == null || terrain.terrainData == null) return false;
            Vector3 s = terrain.terrainData.size;
            min = new Vector3(p.x, p.y - 1f, p.z);
            max = new Vector3(p.x + s.x, p.y, p.z + s.z);
            return true;
        }
    }

    /// <summary>Feet at transform.position; its box stands on them.</summary>
    public class CharacterController : Collider
    {
        const float StepOffset = 0.3f;

        public bool isGrounded { get; private set; }

        internal override bool GetBox(out Vector3 min, out Vector3 max)
        {
            Vector3 p = transform.position, half = size * 0.5f;
            min = new Vector3(p.x - half.x, p.y, p.z - half.z);
            max = new Vector3(p.x + half.x, p.y + size.y, p.z + half.z);
            return true;
        }

        /// <summary>Moves by motion and lands on the highest collider top under the new x/z that is at most a step above the old feet.</summary>
        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 old = transform.position, next = old + motion;
            bool found = false;
            float ground = 0f;
            foreach (Collider c in Physics.LiveColliders())
            {
                if (ReferenceEquals(c.gameObject, gameObject) || c.isTrigger) continue;
                if (!c.GetBox(out Vector3 min, out Vector3 max)) continue;
                if (next.x < min.x || next.x > max.x || next.z < min.z || next.z > max.z) continue;
                if (max.y > old.y + StepOffset) continue;
                if (!found || max.y > ground) ground = max.y;
                found = true;
            }
            isGrounded = found && next.y <= ground;
            if (isGrounded) next.y = ground;
            transform.position = next;
            return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
        }
    }

    public struct RaycastHit
    {
        internal Collider hitCollider;
        internal Vector3 hitPoint;
        internal float hitDistance;

        public Collider collider => hitCollider;
        public Transform transform => hitCollider != null ? hitCollider.transform : null;
        public Vector3 point => hitPoint;
        public float distance => hitDistance;
    }

    public static class Physics
    {
        // Pairs of collider ids that overlapped in the last frame.
        static HashSet<(int, int)> overlapping = new HashSet<(int, int)>();

        /// <summary>Enabled colliders on active objects, in creation order.</summary>
        internal static List<Collider> LiveColliders()
        {
            var list = new List<Collider>();
            foreach (GameObject g in Engine.objects)
                if (g.activeInHierarchy)
                    foreach (Component c in g.components)
                        if (c is Collider col && col.enabled) list.Add(col);
            return list;
        }

        /// <summary>The nearest collider box along the ray within maxDistance; boxes that contain the origin are skipped.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = default;
            Vector3 d = direction.normalized;
            if (d == Vector3.zero) return false;
            float best = float.PositiveInfinity;
            foreach (Collider c in LiveColliders())
            {
                if (!c.GetBox(out Vector3 min, out Vector3 max) || Inside(origin, min, max)) continue;
                if (RayBox(origin, d, min, max, out float t) && t <= maxDistance && t < best)
                {
                    best = t;
                    hitInfo = new RaycastHit { hitCollider = c, hitPoint = origin + d * t, hitDistance = t };
                }
            }
            return hitInfo.hitCollider != null;
        }

        // A box the origin stands in (from its bottom face up to, not including, its top face), like a character's own.
        static bool Inside(Vector3 p, Vector3 min, Vector3 max)
            => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y < max.y && p.z >= min.z && p.z <= max.z;

        // Slab test: distance along d to where the ray enters the box.
        static bool RayBox(Vector3 o, Vector3 d, Vector3 min, Vector3 max, out float tEnter)
        {
            float near = 0f, far = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, mins = { min.x, min.y, min.z }, maxs = { max.x, max.y, max.z };
            tEnter = 0f;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < mins[i] || os[i] > maxs[i]) return false;
                    continue;
                }
                float t1 = (mins[i] - os[i]) / ds[i], t2 = (maxs[i] - os[i]) / ds[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return false;
            }
            tEnter = near;
            return true;
        }

        static bool Overlap(Vector3 aMin, Vector3 aMax, Vector3 bMin, Vector3 bMax)
            => aMin.x < bMax.x && bMin.x < aMax.x && aMin.y < bMax.y && bMin.y < aMax.y && aMin.z < bMax.z && bMin.z < aMax.z;

        /// <summary>Once a frame: OnTriggerEnter on both objects for every pair of boxes that started to overlap.</summary>
        internal static void UpdateTriggers()
        {
            List<Collider> colliders = LiveColliders();
            var mins = new Vector3[colliders.Count];
            var maxs = new Vector3[colliders.Count];
            var hasBox = new bool[colliders.Count];
            for (int i = 0; i < colliders.Count; i++) hasBox[i] = colliders[i].GetBox(out mins[i], out maxs[i]);

            var now = new HashSet<(int, int)>();
            var entered = new List<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (!hasBox[i] || !hasBox[j] || ReferenceEquals(a.gameObject, b.gameObject)) continue;
                    if (!Overlap(mins[i], maxs[i], mins[j], maxs[j])) continue;
                    var key = (a.GetInstanceID(), b.GetInstanceID());
                    now.Add(key);
                    if (!overlapping.Contains(key)) entered.Add((a, b));
                }
            overlapping = now;

            foreach ((Collider a, Collider b) in entered)
            {
                Engine.SendTriggerEnter(a.gameObject, b);
                Engine.SendTriggerEnter(b.gameObject, a);
            }
        }

        internal static void ClearTriggers() => overlapping.Clear();
    }
}
