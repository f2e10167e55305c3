// The host's part of Unity: it loads the scene, runs frames of 0.02 s and turns typed lines into
// taps and input (see ../shared/scene.md): A.B, wait S, tap, axis NAME VALUE, show A, quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
    public const float FrameTime = 0.02f;

    readonly Dictionary<string, GameObject> scene;
    readonly TextWriter output;

    public Host(TextWriter output, Dictionary<string, GameObject> scene)
    {
        this.output = output;
        this.scene = scene;
        Engine.Load(scene.Values);
        Wait(FrameTime); // the first frame comes before any input
    }

    public static void Main()
    {
        var host = new Host(Console.Out, Scene.Build());
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            host.Do(line);
        host.Quit();
    }

    public void Do(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        switch (words[0])
        {
            case "wait":
                Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "tap":
                Engine.PressMouse();
                Wait(FrameTime);
                break;
            case "axis":
                Engine.SetAxis(string.Join(" ", words[1..^1]), float.Parse(words[^1], CultureInfo.InvariantCulture));
                break;
            case "show":
                Show(words[1]);
                break;
            default:
                Tap(words[0]);
                break;
        }
    }

    // Unity saves PlayerPrefs on quit
    public void Quit()
    {
        PlayerPrefs.Save();
        output.WriteLine("script exceptions: " + Engine.ScriptErrors);
    }

    void Wait(float seconds)
    {
        for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--)
            Engine.Frame(FrameTime);
    }

    // a tap on the button bound to public method B of the scene object carrying A, then a frame
    void Tap(string button)
    {
        string[] parts = button.Split('.');
        if (parts.Length != 2 || !scene.TryGetValue(parts[0], out GameObject go) || ScriptType(parts[0])?.GetMethod(parts[1]) == null)
            output.WriteLine("no button " + button);
        else if (!go.activeInHierarchy)
            output.WriteLine(parts[0] + " is hidden: the tap does nothing");
        else
        {
            go.SendMessage(parts[1]);
            Wait(FrameTime);
        }
    }

    static Type ScriptType(string name) => typeof(zongzhiyuan).Assembly.GetType(name);

    // A's object (active or not, position), each of its Text and Image fields, and A's public static fields
    void Show(string name)
    {
        Type type = ScriptType(name);
        if (type == null)
        {
            output.WriteLine("no class " + name);
            return;
        }
        if (scene.TryGetValue(name, out GameObject go))
        {
            output.WriteLine($"{name}: {(go.activeInHierarchy ? "active" : "hidden")} at {go.transform.position}");
            Component script = go.GetComponents<Component>().First(c => c.GetType() == type);
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(Text) || f.FieldType == typeof(Image)))
                output.WriteLine($"  {f.Name}: {Format(f.GetValue(script))}");
        }
        else
            output.WriteLine(name + ": on prefabs only");
        foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            output.WriteLine($"  {name}.{f.Name} = {Format(f.GetValue(null))}");
    }

    static string Format(object value) => value switch
    {
        null => "null",
        UnityEngine.Object o when o == null => "destroyed",
        GameObject go => go.name + (go.activeInHierarchy ? " (active)" : " (hidden)"),
        Text text => "\"" + text.text + "\"",
        Image image => $"image {(image.sprite == null ? "none" : image.sprite.name)}, filled {image.fillAmount.ToString(CultureInfo.InvariantCulture)}",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString(),
    };
}
