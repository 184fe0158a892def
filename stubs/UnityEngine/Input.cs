// Stand-in for the Unity engine: Input (keys by name, mouse buttons, two axes) fed by the host.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        enum Action { Press, Hold, Release }

        static readonly HashSet<string> held = new HashSet<string>();
        static readonly HashSet<string> down = new HashSet<string>();
        static readonly HashSet<string> up = new HashSet<string>();
        static readonly HashSet<string> releaseNext = new HashSet<string>();
        static readonly List<KeyValuePair<string, Action>> queued = new List<KeyValuePair<string, Action>>();

        static string Key(string name) => name.ToLowerInvariant();
        static string Mouse(int button) => "mouse " + button;

        public static bool GetKey(string name) => held.Contains(Key(name));
        public static bool GetKeyDown(string name) => down.Contains(Key(name));
        public static bool GetKeyUp(string name) => up.Contains(Key(name));
        public static bool GetMouseButtonDown(int button) => down.Contains(Mouse(button));

        /// <summary>"Vertical": +1 while "up" is held, -1 while "down" is; "Horizontal": "right" / "left". No smoothing.</summary>
        public static float GetAxis(string axisName)
        {
            switch (axisName)
            {
                case "Vertical": return (GetKey("up") ? 1f : 0f) - (GetKey("down") ? 1f : 0f);
                case "Horizontal": return (GetKey("right") ? 1f : 0f) - (GetKey("left") ? 1f : 0f);
                default: return 0f;
            }
        }

        // Host side. The host may call these from another thread than the one that steps frames.

        /// <summary>Down in the next frame, released (up) in the frame after.</summary>
        public static void Press(string key) => Queue(Key(key), Action.Press);

        /// <summary>Down in the next frame, held until Release.</summary>
        public static void Hold(string key) => Queue(Key(key), Action.Hold);

        /// <summary>Up in the next frame.</summary>
        public static void Release(string key) => Queue(Key(key), Action.Release);

        /// <summary>Mouse button down in the next frame, up in the frame after.</summary>
        public static void Click(int button) => Queue(Mouse(button), Action.Press);

        static void Queue(string key, Action action)
        {
            lock (queued) queued.Add(new KeyValuePair<string, Action>(key, action));
        }

        /// <summary>Start of a frame: turns what the host queued into this frame's down/up flags.</summary>
        internal static void Advance()
        {
            down.Clear();
            up.Clear();
            foreach (string key in releaseNext)
                if (held.Remove(key)) up.Add(key);
            releaseNext.Clear();
            lock (queued)
            {
                foreach (KeyValuePair<string, Action> q in queued)
                {
                    if (q.Value == Action.Release)
                    {
                        if (held.Remove(q.Key)) up.Add(q.Key);
                        continue;
                    }
                    if (held.Add(q.Key)) down.Add(q.Key);
                    if (q.Value == Action.Press) releaseNext.Add(q.Key);
                }
                queued.Clear();
            }
        }

        internal static void Clear()
        {
            lock (queued) queued.Clear();
            held.Clear();
            down.Clear();
            up.Clear();
            releaseNext.Clear();
        }
    }
}
