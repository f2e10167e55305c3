using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the scene that example/ builds, from the initial state: the game keeps its state in
// static fields, so they are put back first; PlayerPrefs go to a file of the test's own.
public abstract class SceneTest : IDisposable
{
    /// <summary>
    /// Each test gets its own file, so one test's saves never reach another.
    /// </summary>
    protected readonly string prefs = Path.GetTempFileName();
    protected readonly StringWriter output = new StringWriter();
    protected Dictionary<string, GameObject> scene;
    protected Host host;

    protected SceneTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        // The previous test's statics are put back before this one runs.
        PutStaticsBack();
    }

    // a saved game, in the PlayerPrefs file that the next run reads
    protected static void Saved(params (string key, object value)[] values)
    {
        foreach (var (key, value) in values)
            if (value is int i)
                PlayerPrefs.SetInt(key, i);
            else
                PlayerPrefs.SetFloat(key, Convert.ToSingle(value));
        // Written out so that the next Load reads it.
        PlayerPrefs.Save();
    }

    // a new run: the statics as at start, PlayerPrefs read again from the file, and a new scene
    protected void Load(Action<Dictionary<string, GameObject>> beforeLoad = null)
    {
        PutStaticsBack();
        scene = Scene.Build();
        // Runs before Host is created, so changes made here are in place before the first frame.
        beforeLoad?.Invoke(scene);
        host = new Host(output, scene);
    }

    static Dictionary<FieldInfo, object> initial;

    // the statics as they were before any game code ran in this process
    static void PutStaticsBack()
    {
        if (initial == null)
        {
            initial = new Dictionary<FieldInfo, object>();
            // Open generic types are skipped because their statics cannot be read without type
            // arguments.
            foreach (Type t in typeof(zongzhiyuan).Assembly.GetTypes().Concat(typeof(Engine).Assembly.GetTypes()).Where(t => !t.ContainsGenericParameters))
            {
                // Running the class constructors first makes the snapshot hold the initialized
                // values, not the defaults.
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsLiteral && !f.IsInitOnly)
                        initial[f] = f.GetValue(null);
            }
        }
        foreach (var (field, value) in initial)
            field.SetValue(null, value);
    }

    protected void Play(params string[] lines)
    {
        // The scene loads on the first Play, so Saved calls made before it take effect.
        if (host == null)
            Load();
        foreach (string line in lines)
            host.Do(line);
    }

    protected T Script<T>() where T : Component => scene[typeof(T).Name].GetComponent<T>();

    protected bool Shown(string name) => scene[name].activeInHierarchy;

    // a card of every drone beyond the Df that the game starts with
    protected static readonly (string key, object value)[] allDrones =
    {
        ("qqczs", 1f), ("jxczs", 1f), ("zcczs", 1f), ("wlczs", 1f), ("yjsczs", 1f), ("fdczs", 1f), ("ytczs", 1f), ("ztsczs", 1f),
    };

    protected static float TurretCards() => zongzhiyuan.tdpczs + zongzhiyuan.tdpgczs + zongzhiyuan.tkpczs + zongzhiyuan.tkpgczs
        + zongzhiyuan.jjpczs + zongzhiyuan.dbpczs;

    protected static float DroneCards() => zongzhiyuan.dfczs + zongzhiyuan.qqczs + zongzhiyuan.jxczs + zongzhiyuan.zcczs + zongzhiyuan.wlczs
        + zongzhiyuan.yjsczs + zongzhiyuan.fdczs + zongzhiyuan.ytczs + zongzhiyuan.ztsczs;

    public void Dispose()
    {
        File.Delete(prefs);
        // Any script error raised during the test fails it.
        Assert.Equal(0, Engine.ScriptErrors);
    }
}
