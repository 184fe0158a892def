// Stand-in for the Unity engine: what coroutines yield (WaitForSeconds, Coroutine, AsyncOperation, CustomYieldInstruction).
using System;
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction { }

    /// <summary>Waits the given seconds of scaled time.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A running coroutine; yielding it waits until it ends.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal object waitingFor;
        internal double resumeAt;
        internal int yieldFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }

    /// <summary>An operation that is done from the frame after it started; onDone runs once, when first seen done.</summary>
    public class AsyncOperation : YieldInstruction
    {
        readonly int startFrame = Time.frameCount;
        Action onDone;
        bool done;

        internal AsyncOperation(Action onDone) { this.onDone = onDone; }

        public bool isDone
        {
            get
            {
                if (!done && Time.frameCount > startFrame)
                {
                    done = true;
                    Action action = onDone;
                    onDone = null;
                    action?.Invoke();
                }
                return done;
            }
        }
    }

    /// <summary>A coroutine that yields this waits while keepWaiting is true.</summary>
    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }
}
