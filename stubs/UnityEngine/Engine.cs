// Stand-in for the Unity engine's player loop: the host API (scenes, frames, objects) and the lifecycle messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Each Step advances time by exactly this much (times timeScale), unlike Unity, where the
        /// frame delta follows the real time that has passed.
        /// </summary>
        public const float FrameStep = 1f / 60f;
        internal const double TimeEpsilon = 1e-5;

        sealed class Invocation { public MonoBehaviour target; public string method; public double due; public float rate; public bool repeating; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static string pendingScene;
        static bool building;

        // ---- Host API ----

        public static bool InFrame { get; private set; }

        /// <summary>Every live object, active or not, in creation order.</summary>
        public static IReadOnlyList<GameObject> Objects => objects.AsReadOnly();

        /// <summary>First live object with that name, active or not.</summary>
        public static GameObject FindAny(string name) => objects.Find(g => g.name == name);

        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        /// <summary>One frame: input, time, Start, Update, Invokes, coroutines, triggers, destroys, scene load.</summary>
        public static void Step()
        {
            if (InFrame) throw new InvalidOperationException("Engine.Step called during a frame.");
            InFrame = true;
            try
            {
                Input.Advance();
                Time.frameCount++;
                Time.unscaledDeltaTime = FrameStep;
                Time.deltaTime = FrameStep * Time.timeScale;
                Time.now += Time.deltaTime;
                Time.sinceLevelLoad += Time.deltaTime;

                // The stub itself sends only Awake, Start, Update and OnTriggerEnter; Unity also
                // sends messages such as OnEnable, OnDisable, FixedUpdate, LateUpdate and
                // OnDestroy, which no step here calls.
                List<MonoBehaviour> behaviours = LiveBehaviours();
                foreach (MonoBehaviour mb in behaviours)
                    if (Runnable(mb) && !mb.started)
                    {
                        Awaken(mb);
                        mb.started = true;
                        CallMessage(mb, "Start");
                    }
                foreach (MonoBehaviour mb in behaviours)
                    if (Runnable(mb) && mb.started) CallMessage(mb, "Update");

                RunInvokes();
                RunCoroutines();
                Physics.UpdateTriggers();

                foreach (Object o in pendingDestroy.ToArray()) DestroyNow(o);
                pendingDestroy.Clear();
            }
            finally { InFrame = false; }
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                LoadNow(scene);
            }
        }

        public static void Steps(int frames)
        {
            for (int i = 0; i < frames; i++) Step();
        }

        public static void RunSeconds(float seconds) => Steps((int)Math.Round(seconds / FrameStep));

        /// <summary>Back to a blank engine: no objects, scenes, prefs, invokes, coroutines or input; time 0, Random seed 0.</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects.ToArray()) DestroyNow(g);
            objects.Clear();
            scenes.Clear();
            pendingDestroy.Clear();
            invokes.Clear();
            coroutines.Clear();
            pendingScene = null;
            building = false;
            PlayerPrefs.DeleteAll();
            Input.Clear();
            Physics.ClearTriggers();
            Time.timeScale = 1f;
            Time.now = Time.sinceLevelLoad = 0;
            Time.frameCount = 0;
            Time.deltaTime = Time.unscaledDeltaTime = FrameStep;
            Random.InitState(0);
        }

        // ---- Objects ----

        internal static void Register(GameObject g) => objects.Add(g);

        static List<MonoBehaviour> LiveBehaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject g in objects)
                if (g.activeInHierarchy)
                    foreach (Component c in g.components)
                        if (c is MonoBehaviour mb) list.Add(mb);
            return list;
        }

        static bool Runnable(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

        internal static void Destroy(Object o)
        {
            if (ReferenceEquals(o, null) || o.destroyed) return;
            if (!InFrame) DestroyNow(o);
            else if (!pendingDestroy.Contains(o)) pendingDestroy.Add(o);
        }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            switch (o)
            {
                case GameObject g:
                    foreach (Transform child in g.transform.children.ToArray()) DestroyNow(child.gameObject);
                    g.transform.Detach();
                    // A destroyed object's components are only marked destroyed, with no OnDisable
                    // or OnDestroy sent, whereas Unity calls those on each behaviour of a
                    // destroyed object.
                    foreach (Component c in g.components) c.destroyed = true;
                    objects.Remove(g);
                    break;
                case Transform t:
                    Console.WriteLine("Can't destroy the Transform of '" + t.name + "': destroy its GameObject instead.");
                    return;
                case Component c:
                    c.gameObject.components.Remove(c);
                    break;
            }
            o.destroyed = true;
        }

        // ---- Lifecycle messages ----

        static void Awaken(MonoBehaviour mb)
        {
            if (mb.awoken) return;
            mb.awoken = true;
            CallMessage(mb, "Awake");
        }

        /// <summary>AddComponent outside a scene build wakes the behaviour at once on an active object.</summary>
        internal static void ComponentAdded(Component c)
        {
            if (!building && c is MonoBehaviour mb && c.gameObject.activeInHierarchy) Awaken(mb);
        }

        /// <summary>An object became active (or was instantiated): wake what was never woken.</summary>
        internal static void Activated(GameObject g)
        {
            if (building || !g.activeInHierarchy) return;
            foreach (MonoBehaviour mb in g.GetComponentsInChildren<MonoBehaviour>()) Awaken(mb);
        }

        /// <summary>A void or IEnumerator method of that name and parameter count, public or private, in the type or its bases.</summary>
        static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            var key = (type, name, parameterCount);
            if (methods.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == parameterCount && !m.ContainsGenericParameters)
                    {
                        found = m;
                        break;
                    }
            methods[key] = found;
            return found;
        }

        static void CallMessage(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, args.Length);
            if (m != null) Call(mb, m, args);
        }

        /// <summary>Calls a script method like the engine does: an exception is printed and the caller goes on.</summary>
        static void Call(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try
            {
                if (m.Invoke(mb, args) is IEnumerator routine) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Report(e.InnerException ?? e); }
            catch (ArgumentException e) { Report(e); }
        }

        static void Report(Exception e) => Console.WriteLine(e.GetType().Name + ": " + e.Message);

        /// <summary>
        /// Physics.UpdateTriggers calls this for any pair of boxes that began to overlap, whether
        /// or not either collider has isTrigger set; Unity sends OnTriggerEnter only when at least
        /// one of the two is a trigger.
        /// </summary>
        internal static void SendTriggerEnter(GameObject g, Collider other)
        {
            foreach (Component c in g.components.ToArray())
                if (c is MonoBehaviour mb && Runnable(mb)) CallMessage(mb, "OnTriggerEnter", other);
        }

        /// <summary>Calls the method on every MonoBehaviour of an active object: with one parameter taking the value, else without parameters.</summary>
        internal static void SendMessage(GameObject g, string name, object value, bool hasValue)
        {
            bool received = false;
            if (g.activeInHierarchy)
                foreach (Component c in g.components.ToArray())
                {
                    if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
                    MethodInfo m = hasValue ? FindMethod(mb.GetType(), name, 1) : null;
                    if (m != null && value != null && !m.GetParameters()[0].ParameterType.IsInstanceOfType(value)) m = null;
                    object[] args = m != null ? new[] { value } : new object[0];
                    m = m ?? FindMethod(mb.GetType(), name, 0);
                    if (m == null) continue;
                    received = true;
                    Call(mb, m, args);
                }
            if (!received) Console.WriteLine("SendMessage " + name + " has no receiver!");
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour mb, string method, float delay, float rate, bool repeating)
            => invokes.Add(new Invocation { target = mb, method = method, due = Time.now + delay, rate = rate, repeating = repeating });

        internal static void CancelInvokes(MonoBehaviour mb, string method)
            => invokes.RemoveAll(i => ReferenceEquals(i.target, mb) && (method == null || i.method == method));

        static void RunInvokes()
        {
            foreach (Invocation inv in invokes.ToArray())
            {
                if (!invokes.Contains(inv)) continue;
                if (inv.target.destroyed)
                {
                    invokes.Remove(inv);
                    continue;
                }
                if (Time.now + TimeEpsilon < inv.due) continue;
                if (inv.repeating) inv.due += inv.rate;
                else invokes.Remove(inv);
                MethodInfo m = FindMethod(inv.target.GetType(), inv.method, 0);
                if (m == null) Console.WriteLine("Trying to Invoke method: " + inv.target.GetType().Name + "." + inv.method + " couldn't be called.");
                else Call(inv.target, m, new object[0]);
            }
        }

        // ---- Coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!mb.gameObject.activeInHierarchy)
            {
                Console.WriteLine("Coroutine couldn't be started because the game object '" + mb.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(mb, routine);
            coroutines.Add(co);
            Resume(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (Coroutine co in coroutines)
                if (ReferenceEquals(co.owner, mb)) co.done = true;
        }

        /// <summary>Runs the routine to its next yield and records what it waits for.</summary>
        static void Resume(Coroutine co)
        {
            bool more = false;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Report(e); }
            if (!more) co.done = true;
            if (co.done)
            {
                coroutines.Remove(co);
                return;
            }
            co.waitingFor = co.routine.Current;
            co.yieldFrame = Time.frameCount;
            if (co.waitingFor is WaitForSeconds w) co.resumeAt = Time.now + w.seconds;
        }

        static bool Ready(Coroutine co)
        {
            if (Time.frameCount <= co.yieldFrame) return false;
            switch (co.waitingFor)
            {
                case WaitForSeconds _: return Time.now + TimeEpsilon >= co.resumeAt;
                case AsyncOperation op: return op.isDone;
                case CustomYieldInstruction custom: return !custom.keepWaiting;
                case Coroutine other: return other.done;
                default: return true;
            }
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
                {
                    co.done = true;
                    coroutines.Remove(co);
                }
                else if (Ready(co)) Resume(co);
            }
        }

        // ---- Scenes ----

        internal static void LoadScene(string name)
        {
            if (InFrame) pendingScene = name;
            else LoadNow(name);
        }

        /// <summary>Destroys every object, runs the registered builder, then wakes the active behaviours in creation order.</summary>
        static void LoadNow(string name)
        {
            if (!scenes.TryGetValue(name, out Action build))
            {
                Console.WriteLine("Scene '" + name + "' couldn't be loaded because it has not been registered.");
                return;
            }
            foreach (GameObject g in objects.ToArray()) DestroyNow(g);
            pendingDestroy.Clear();
            invokes.Clear();
            coroutines.Clear();
            Physics.ClearTriggers();
            Time.sinceLevelLoad = 0;
            building = true;
            try { build(); }
            finally { building = false; }
            foreach (MonoBehaviour mb in LiveBehaviours()) Awaken(mb);
        }
    }
}
