// Test helper: a fresh engine with the example's scenes, PlayerPrefs set, the printed output captured.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    static StringWriter output;

    public static string Output => output.ToString();

    public static void Load(string scene, params (string key, int value)[] prefs)
    {
        Engine.Reset();
        output = new StringWriter();
        Console.SetOut(output);
        foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
        Scenes.RegisterAll();
        Engine.RegisterScene("board", BoardScene.Build);
        SceneManager.LoadScene(scene);
    }

    public static GameObject Find(string name) => Engine.FindAny(name);

    public static T Get<T>(string name) where T : Component => Engine.FindAny(name).GetComponent<T>();

    /// <summary>Output printed from now until the seconds have run.</summary>
    public static string Run(float seconds)
    {
        int from = output.GetStringBuilder().Length;
        Engine.RunSeconds(seconds);
        return output.ToString().Substring(from);
    }
}
