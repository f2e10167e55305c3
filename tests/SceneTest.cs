using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the scene that example/ builds, from the initial state: the game keeps its state in
// static fields, so they are put back first; PlayerPrefs go to a file of the test's own.
public abstract class SceneTest : IDisposable
{
    protected readonly string prefs = Path.GetTempFileName();
    protected readonly StringWriter output = new StringWriter();
    protected Dictionary<string, GameObject> scene;
    protected Host host;

    protected SceneTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
    }

    // a new run: the statics as at start, PlayerPrefs read again from the file, and a new scene
    protected void Load(Action<Dictionary<string, GameObject>> beforeLoad = null)
    {
        foreach (Type t in typeof(zongzhiyuan).Assembly.GetTypes().Concat(typeof(Engine).Assembly.GetTypes()))
        {
            FieldInfo[] statics = t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (t.ContainsGenericParameters || statics.Any(f => f.IsInitOnly))
                continue;
            foreach (FieldInfo f in statics.Where(f => !f.IsLiteral))
                f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            t.TypeInitializer?.Invoke(null, null);
        }
        scene = Scene.Build();
        beforeLoad?.Invoke(scene);
        host = new Host(output, scene);
    }

    protected void Play(params string[] lines)
    {
        if (host == null)
            Load();
        foreach (string line in lines)
            host.Do(line);
    }

    protected T Script<T>() where T : Component => scene[typeof(T).Name].GetComponent<T>();

    protected bool Shown(string name) => scene[name].activeInHierarchy;

    public void Dispose()
    {
        File.Delete(prefs);
        Assert.Equal(0, Engine.ScriptErrors);
    }
}
