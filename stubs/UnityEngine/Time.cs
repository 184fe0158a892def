// Stand-in for the Unity engine: Time, advanced by Engine.Step in fixed 1/60 s frames.
namespace UnityEngine
{
    public static class Time
    {
        // Kept in double so that many small steps add up without drift.
        internal static double now, sinceLevelLoad;

        /// <summary>1/60 s times timeScale, fixed when the frame starts.</summary>
        public static float deltaTime { get; internal set; } = Engine.FrameStep;
        public static float unscaledDeltaTime { get; internal set; } = Engine.FrameStep;
        public static float timeScale { get; set; } = 1f;
        public static float time => (float)now;
        public static float timeSinceLevelLoad => (float)sinceLevelLoad;
        public static int frameCount { get; internal set; }
    }
}
