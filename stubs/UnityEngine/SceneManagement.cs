// Stand-in for the Unity engine: UnityEngine.SceneManagement, loading the scene builders the host registered.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>During a frame the load happens at the end of that frame; outside a frame at once.</summary>
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
    }
}
