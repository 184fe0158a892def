// The start: the engine's host part. Builds the scenes from the project's own classes, runs the player loop in real time
// (60 frames a second) and reads typed commands from standard input.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Main runs on one thread: it steps frames and executes queued commands between frames, so a
    /// command never runs in the middle of a frame.
    /// </summary>
    public static void Main(string[] args)
    {
        string scene = "board";
        foreach (string arg in args)
        {
            // Splitting into at most two parts keeps every later '=' in the value. Any key other
            // than "scene" is stored as an int PlayerPref before the scene loads, so
            // "whichplayer=2" is already set when BoardScene reads it; a value that is not an
            // integer makes int.Parse throw.
            string[] pair = arg.Split('=', 2);
            if (pair.Length != 2) { Console.WriteLine("ignored argument: " + arg); continue; }
            if (pair[0] == "scene") scene = pair[1];
            else PlayerPrefs.SetInt(pair[0], int.Parse(pair[1], CultureInfo.InvariantCulture));
        }
        // Scenes are registered before LoadScene, which looks the requested name up among them.
        Scenes.RegisterAll();
        Engine.RegisterScene("board", BoardScene.Build);
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);

        var lines = new BlockingCollection<string>();
        // Console.ReadLine blocks, so it runs on its own thread and frames keep stepping while no
        // input arrives. As a background thread it does not keep the process alive once Main
        // returns.
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true };
        reader.Start();

        var clock = Stopwatch.StartNew();
        long frame = 0;
        while (true)
        {
            // Every pending command runs before the next frame; "quit" returns at once.
            while (lines.TryTake(out string line))
                if (!Execute(line)) return;
            // IsCompleted turns true only after CompleteAdding and once the queue is empty, so the
            // end of input ends the program after the last queued command has run.
            if (lines.IsCompleted) return;
            Engine.Step();
            frame++;
            // The deadline counts from the start rather than from the previous frame, so late
            // frames do not add up. For example, frame 3 is due at 50 ms: at 40 ms elapsed it
            // sleeps 10, and at 60 ms it skips the sleep and the loop catches up.
            long wait = frame * 1000 / 60 - clock.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)wait);
        }
    }

    /// <summary>Runs one typed command; false ends the program.</summary>
    public static bool Execute(string line)
    {
        // With a limit of three parts, the third word keeps the rest of the line, spaces included,
        // so "type ChatInput hello world" enters "hello world".
        string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        if (words[0] == "quit") return false;
        if (words[0] == "prefs")
        {
            foreach (string key in PlayerPrefs.Keys.OrderBy(k => k, StringComparer.Ordinal))
                Console.WriteLine(key + "=" + PlayerPrefs.GetInt(key));
            return true;
        }
        // Everything past this point needs an object or key as its second word.
        if (words.Length < 2) { Console.WriteLine("unknown command: " + line); return true; }
        switch (words[0])
        {
            case "press": Input.Press(words[1]); return true;
            case "hold": Input.Hold(words[1]); return true;
            case "release": Input.Release(words[1]); return true;
            case "click": Input.Click(int.Parse(words[1])); return true;
            case "tap":
                GameObject tapped = Named(words[1]);
                if (tapped == null) return true;
                Button button = tapped.GetComponent<Button>();
                Toggle toggle = tapped.GetComponent<Toggle>();
                // A Button is checked first, and it fires only while interactable and active in
                // the hierarchy. A Toggle is only checked for being interactable, then flipped.
                if (button != null && button.interactable && tapped.activeInHierarchy) button.onClick.Invoke();
                else if (toggle != null && toggle.interactable) toggle.isOn = !toggle.isOn;
                else Console.WriteLine(words[1] + " can't be tapped now");
                return true;
            case "type":
                // FindAny is called directly here, so a missing object reports the usage text
                // instead of "no object named".
                GameObject field = Engine.FindAny(words[1]);
                if (field == null || words.Length < 3) Console.WriteLine("type OBJECT TEXT: no such input field");
                else field.GetComponent<InputField>().text = words[2];
                return true;
            case "show":
                GameObject shown = Named(words[1]);
                if (shown != null) Console.Write(Show(shown, ""));
                return true;
        }
        // Any other first word is an object name, as in "CONTROLLER PlaceEnemyopner", and the
        // second word is the message sent to it.
        GameObject target = Named(words[0]);
        if (target == null) return true;
        if (words.Length == 2) target.SendMessage(words[1]);
        else target.SendMessage(words[1], Argument(words[2]));
        return true;
    }

    /// <summary>The named object, or null after saying that there is none.</summary>
    static GameObject Named(string name)
    {
        GameObject go = Engine.FindAny(name);
        if (go == null) Console.WriteLine("no object named " + name);
        return go;
    }

    static object Argument(string text)
    {
        // The int parse comes first, so "3" arrives as an int and "0.5" as a float; anything else
        // stays a string.
        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
        if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) return f;
        return text;
    }

    /// <summary>One line for the object's state, then the same for its children, indented.</summary>
    public static string Show(GameObject go, string indent)
    {
        var line = new StringBuilder(indent + go.name + (go.activeSelf ? "" : " (inactive)") + " at " + go.transform.position);
        // Components are printed in the order GetComponents returns them. Toggle is tested before
        // Button, and the catch-all for project scripts skips behaviours from the UI's own
        // assembly.
        foreach (Component c in go.GetComponents<Component>())
        {
            if (c is Text text) line.Append($" Text=\"{text.text}\"{Off(text)} {text.color}");
            else if (c is Image image) line.Append($" Image(sprite {Name(image.sprite)}, fill {image.fillAmount:F2}, {image.color}){Off(image)}");
            else if (c is RawImage raw) line.Append($" RawImage(texture {Name(raw.texture)}){Off(raw)}");
            else if (c is Toggle toggle) line.Append($" Toggle({(toggle.isOn ? "on" : "off")}{(toggle.interactable ? "" : ", not interactable")})");
            else if (c is Button button) line.Append($" Button({(button.interactable ? "interactable" : "not interactable")})");
            else if (c is InputField input) line.Append($" InputField=\"{input.text}\"");
            else if (c is Canvas canvas) line.Append($" Canvas{Off(canvas)}");
            else if (c is Animator animator) line.Append(" Animator{" + string.Join(", ", animator.Parameters.Select(p => p.Key + "=" + p.Value)) + "}");
            else if (c is Renderer renderer) line.Append(" Material{" + string.Join(", ", renderer.material.Floats.Select(p => p.Key + "=" + p.Value.ToString("F2", CultureInfo.InvariantCulture))) + "}");
            else if (c is MonoBehaviour script && c.GetType().Assembly != typeof(Text).Assembly) line.Append(" " + Fields(script));
        }
        line.Append('\n');
        for (int i = 0; i < go.transform.childCount; i++)
            line.Append(Show(go.transform.GetChild(i).gameObject, indent + "  "));
        return line.ToString();
    }

    static string Off(Behaviour b) => b.enabled ? "" : " (disabled)";

    static string Name(UnityEngine.Object o) => o == null ? "none" : o.name;

    /// <summary>A project script's public numbers and flags.</summary>
    static string Fields(MonoBehaviour script)
    {
        // Only public instance int, bool and float fields are listed, formatted with the invariant
        // culture so a float prints with a '.' separator.
        var values = script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => f.FieldType == typeof(int) || f.FieldType == typeof(bool) || f.FieldType == typeof(float))
            .Select(f => f.Name + "=" + Convert.ToString(f.GetValue(script), CultureInfo.InvariantCulture));
        return script.GetType().Name + "{" + string.Join(", ", values) + "}";
    }
}
