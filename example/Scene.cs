// The scene that Unity would load (the project holds no scene file), as ../shared/scene.md says:
// one object per scene class, the unset fields, the object named "Text", the waves and the prefabs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    // where the boss stands: on the -x side of the cannon, the drones and the turret slots, all at the origin
    public static readonly Vector3 bossPoint = new Vector3(-50f, 0f, 0f);

    // classes that live only on prefabs, and second copies of scripts that the scene or the prefabs already use
    static readonly Type[] notInScene =
    {
        typeof(shaoxue), typeof(Tdpxz), typeof(Tdpzd), typeof(Tdpzdfashe), typeof(Tdpgxz), typeof(Tdpgzd_fs), typeof(Tdpgzd),
        typeof(Tkpxz), typeof(Tankepao), typeof(Tankepaozidan), typeof(Tkpzdfashe), typeof(Tkpgxz), typeof(Tkpgzd),
        typeof(Jjpxz), typeof(Junjianpao), typeof(Jjpzdfs), typeof(Jjpzd), typeof(Dbpxz), typeof(Diaobaopao), typeof(Dbpzdfs), typeof(Dbpzd),
        typeof(Dfwrj), typeof(Zddf), typeof(Qqwrj), typeof(Zdqq), typeof(Wrjjx), typeof(Zdjx), typeof(Wrjzc), typeof(Zcjzd),
        typeof(Wrjwl), typeof(Zdwl), typeof(Wrjyjs), typeof(Zdyjs), typeof(Wrjfd), typeof(Zdfd), typeof(Wrjyt), typeof(Zdyt),
        typeof(Wrjts), typeof(Zdts), typeof(zhidanyidong), typeof(Zpzs), typeof(Hdzd),
        typeof(Df), typeof(Tdpgzdfs), typeof(Qqzdyd),
    };

    // the prefab that each GameObject field gets, by "class.field"
    static readonly Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>
    {
        ["Tiedanpao.prefab"] = () => Prefab(typeof(Tdpzdfashe), typeof(Tdpxz), typeof(Tdpzd)),
        ["Tiedanpaogai.prefab"] = () => Prefab(typeof(Tdpgzd), typeof(Tdpgxz), typeof(Tdpgzd_fs)),
        ["Tankepaoshangzhen.prefab"] = () => Prefab(typeof(Tkpzdfashe), typeof(Tkpxz), typeof(Tankepao), typeof(Tankepaozidan)),
        ["Tkpgsz.prefab"] = () => Prefab(typeof(Tkpgzd), typeof(Tkpgxz), typeof(Tankepaozidan)),
        ["Jjpsz.prefab"] = () => Prefab(typeof(Jjpzd), typeof(Jjpxz), typeof(Junjianpao), typeof(Jjpzdfs)),
        ["Dbpsz.prefab"] = () => Prefab(typeof(Dbpzd), typeof(Dbpxz), typeof(Diaobaopao), typeof(Dbpzdfs)),
        ["Dfsz.dufeng"] = () => Prefab(typeof(Zddf), typeof(Dfwrj)),
        ["Qqsz.qiuqiu"] = () => Prefab(typeof(Zdqq), typeof(Qqwrj)),
        ["Jxsz.dufeng"] = () => Prefab(typeof(Zdjx), typeof(Wrjjx)),
        ["Zcsz.zhencha"] = () => Prefab(typeof(Zcjzd), typeof(Wrjzc)),
        ["Szwl.zhencha"] = () => Prefab(typeof(Zdwl), typeof(Wrjwl)),
        ["Szyjs.zhencha"] = () => Prefab(typeof(Zdyjs), typeof(Wrjyjs)),
        ["Szfd.zhencha"] = () => Prefab(typeof(Zdfd), typeof(Wrjfd)),
        ["Szyt.zhencha"] = () => Prefab(typeof(Zdyt), typeof(Wrjyt)),
        ["Szzts.zhencha"] = () => Prefab(typeof(Zdts), typeof(Wrjts)),
        ["dapao.paodan"] = () => Shot(typeof(zhidanyidong)),
        ["Hysxjn.dapao"] = () => Prefab(typeof(zhidanyidong), typeof(Zpzs)),
        ["Jnhdjn.hedan"] = () => Shot(typeof(Hdzd)),
        ["Bosstdpg.dapao"] = () => Prefab(null, typeof(dapao)),
        ["Bosstdp.dapao"] = () => Prefab(null, typeof(dapao)),
    };

    static Transform start;

    // the scene objects by class name, and the object named "Text"
    public static Dictionary<string, GameObject> Build()
    {
        var scene = new Dictionary<string, GameObject>();
        foreach (Type type in typeof(zongzhiyuan).Assembly.GetTypes()
                     .Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !notInScene.Contains(t)).OrderBy(t => t.Name, StringComparer.Ordinal))
        {
            var go = new GameObject(type.Name);
            go.AddComponent<Image>();
            go.AddComponent(type);
            scene[type.Name] = go;
        }
        // Zdyjs flies along its forward axis: its drone faces -x
        scene["Szyjs"].transform.rotation = Quaternion.Euler(0f, -90f, 0f);
        var spawner = scene["EnemySpawner"].GetComponent<EnemySpawner>();
        spawner.START = start = Child(spawner.gameObject, "START").transform;
        start.position = bossPoint;
        spawner.waves = Enumerable.Range(0, 1000).Select(i => new Wave()).ToArray();
        for (int level = 10; level <= 400; level += 10)
            prefabs["EnemySpawner.guai" + level] = Boss("guai" + level);
        foreach (GameObject go in scene.Values.ToArray())
            Fill(go);
        scene["Text"] = new GameObject("Text");
        scene["Text"].AddComponent<Text>();
        return scene;
    }

    static Func<GameObject> Boss(string name) => () =>
    {
        var boss = new GameObject(name);
        boss.AddComponent<shaoxue>();
        boss.AddComponent<Collider>();
        Fill(boss);
        return boss;
    };

    // a template outside the scene: its scripts, and the shot that its "zidan"/"zhidan"/"paodan" field fires
    static GameObject Prefab(Type shot, params Type[] scripts)
    {
        var go = new GameObject(scripts[0].Name);
        foreach (Type t in scripts)
            go.AddComponent(t);
        if (shot != null)
            foreach (Component c in go.GetComponents<Component>())
                foreach (FieldInfo f in c.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name is "zidan" or "zhidan" or "paodan"))
                    f.SetValue(c, Shot(shot));
        Fill(go);
        return go;
    }

    // every shot carries a trigger collider; the two coded at 0.1 hold their siblings' 50, to reach the boss in their 5 s
    static GameObject Shot(Type script)
    {
        var go = new GameObject(script.Name);
        var c = go.AddComponent(script);
        go.AddComponent<Collider>().isTrigger = true;
        if (c is Tdpzdfashe tdp)
            tdp.speed = 50f;
        if (c is Tkpzdfashe tkp)
            tkp.speed = 50f;
        Fill(go);
        return go;
    }

    // the unset public fields: a Text, Image or AudioSource on a child named after the field, a Transform
    // a child point (a shot's mubiao is the boss's stand point), a GameObject its prefab, else a blank child
    static void Fill(GameObject owner)
    {
        foreach (Component c in owner.GetComponents<Component>().Where(c => c.GetType().Assembly == typeof(zongzhiyuan).Assembly))
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(c) == null))
            {
                Type type = f.FieldType;
                if (type == typeof(Text) || type == typeof(Image) || type == typeof(AudioSource))
                    f.SetValue(c, Child(owner, f.Name).AddComponent(type));
                else if (type == typeof(Transform))
                    f.SetValue(c, f.Name == "mubiao" ? start : Child(owner, f.Name).transform);
                else if (type == typeof(GameObject))
                    f.SetValue(c, prefabs.TryGetValue(c.GetType().Name + "." + f.Name, out Func<GameObject> make) ? make() : Child(owner, f.Name));
            }
    }

    static GameObject Child(GameObject owner, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = owner.transform;
        return child;
    }
}
