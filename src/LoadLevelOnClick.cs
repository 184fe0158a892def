/*
 * Loads the scene named in sceneName, "start" unless the inspector sets another, when a UI click
 * calls ChangeLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>Loads the start scene.</summary>
public class LoadLevelOnClick : MonoBehaviour
{
    public string sceneName = "start";

    public void ChangeLevel()
    {
        SceneManager.LoadScene(sceneName);
    }
}
