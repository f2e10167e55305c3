// Stand-in for the Unity engine: the player loop that Unity runs, and a small driver for the host.
// It loads GameObjects as a scene (every Awake, then every Start), runs frames (Start, Update,
// Invoke, coroutines, triggers, then the frame's Destroys) and counts the scripts' exceptions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Invocation { public MonoBehaviour owner; public string method; public double due; public float every; public long from; }
        class Routine { public MonoBehaviour owner; public IEnumerator steps; public double resume; public long frame; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Collider> colliders = new List<Collider>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(GameObject obj, double at)> timedDestroys = new List<(GameObject, double)>();
        static readonly List<GameObject> doomed = new List<GameObject>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static Dictionary<Collider, Vector3> lastPositions = new Dictionary<Collider, Vector3>();
        static readonly Dictionary<(Type, string, int), MethodInfo> messages = new Dictionary<(Type, string, int), MethodInfo>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static bool mouseDown;
        static double time;
        static long frame;

        public static int ScriptErrors { get; private set; }

        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        // mouse button 0 goes down for the next frame
        public static void PressMouse() => mouseDown = true;

        public static void Load(IEnumerable<GameObject> roots)
        {
            objects.Clear(); scripts.Clear(); colliders.Clear(); invocations.Clear(); routines.Clear();
            timedDestroys.Clear(); doomed.Clear(); touching.Clear(); lastPositions.Clear(); axes.Clear();
            mouseDown = false; time = 0; frame = 0; ScriptErrors = 0;
            var loaded = new List<GameObject>();
            foreach (GameObject root in roots)
                Collect(root, loaded);
            Enter(loaded);
            foreach (GameObject go in loaded)
                Awake(go);
            foreach (MonoBehaviour mb in scripts.ToArray())
                Start(mb);
        }

        /// <summary>
        /// Each frame here sends Update, then runs Invoke calls, coroutines and triggers, and sends
        /// no FixedUpdate or LateUpdate; Unity sends OnTriggerEnter in its physics step, before
        /// Update.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds;
            time += seconds;
            frame++;
            MonoBehaviour[] now = scripts.ToArray();
            foreach (MonoBehaviour mb in now)
                Start(mb);
            foreach (MonoBehaviour mb in now)
                if (mb.started && Live(mb.gameObject))
                    Send(mb, "Update");
            RunInvocations();
            RunRoutines();
            CheckTriggers();
            foreach (var (obj, at) in timedDestroys.ToArray())
                if (at <= time)
                {
                    timedDestroys.Remove((obj, at));
                    doomed.Add(obj);
                }
            DestroyDoomed();
            mouseDown = false;
        }

        static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.transform.children)
                Collect(child.gameObject, into);
        }

        static void Enter(List<GameObject> tree)
        {
            foreach (GameObject go in tree)
            {
                go.inScene = true;
                objects.Add(go);
                foreach (Component c in go.components)
                    Enter(c);
            }
        }

        static void Enter(Component c)
        {
            if (c is MonoBehaviour mb)
                scripts.Add(mb);
            else if (c is Collider collider)
                colliders.Add(collider);
        }

        internal static void Added(Component c)
        {
            if (c.gameObject.inScene)
            {
                Enter(c);
                Awake(c.gameObject);
            }
        }

        static bool Live(GameObject go) => !go.destroyed && go.activeInHierarchy;

        static void Awake(GameObject go)
        {
            if (go.inScene && Live(go))
                foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
                    if (!mb.awoken)
                    {
                        mb.awoken = true;
                        Send(mb, "Awake");
                    }
        }

        // Start runs once, before the first Update, and only while the object is active
        static void Start(MonoBehaviour mb)
        {
            if (mb.awoken && !mb.started && Live(mb.gameObject))
            {
                mb.started = true;
                Send(mb, "Start");
            }
        }

        internal static void Activated(GameObject go)
        {
            if (!go.inScene)
                return;
            var tree = new List<GameObject>();
            Collect(go, tree);
            foreach (GameObject o in tree)
                Awake(o);
        }

        // messages are found by name, whatever their access
        internal static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            if (!messages.TryGetValue((mb.GetType(), message, args.Length), out MethodInfo method))
            {
                for (Type t = mb.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                messages[(mb.GetType(), message, args.Length)] = method;
            }
            if (method == null)
                return;
            try
            {
                method.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                Fault(mb, message, e.InnerException);
            }
        }

        static void Fault(MonoBehaviour mb, string message, Exception e)
        {
            ScriptErrors++;
            Console.Error.WriteLine($"{mb.GetType().Name}.{message}: {e}");
        }

        internal static GameObject Add(GameObject copy)
        {
            var tree = new List<GameObject>();
            Collect(copy, tree);
            Enter(tree);
            Activated(copy);
            return copy;
        }

        // copies the object with its children and components; references into the copy point at the copy
        internal static GameObject Copy(GameObject original, Transform parent)
        {
            var map = new Dictionary<object, object>();
            var pairs = new List<(Component from, Component to)>();
            GameObject copy = Clone(original, parent, map, pairs);
            copy.name = original.name + "(Clone)";
            // Every instance field is copied here, private ones included, and any reference that
            // does not point into the copied tree is shared, so arrays and lists end up shared by
            // original and copy; Unity's Instantiate copies only serialized fields and gives
            // serialized arrays and lists their own copies.
            foreach (var (from, to) in pairs)
                for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(from);
                        f.SetValue(to, value != null && map.TryGetValue(value, out object mapped) ? mapped : value);
                    }
            return copy;
        }

        static GameObject Clone(GameObject from, Transform parent, Dictionary<object, object> map, List<(Component, Component)> pairs)
        {
            var to = new GameObject(from.name);
            to.SetActive(from.activeSelf);
            map[from] = to;
            map[from.transform] = to.transform;
            to.transform.SetParentLocal(parent);
            to.transform.localPosition = from.transform.localPosition;
            to.transform.localRotation = from.transform.localRotation;
            foreach (Component c in from.components.Skip(1))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType());
                copy.gameObject = to;
                to.components.Add(copy);
                map[c] = copy;
                pairs.Add((c, copy));
            }
            foreach (Transform child in from.transform.children.ToArray())
                Clone(child.gameObject, to.transform, map, pairs);
            return to;
        }

        // Destroy(null) and destroying a prefab (not in the scene) do nothing
        internal static void Destroy(GameObject go, float t)
        {
            if (go == null || !go.inScene)
                return;
            if (t > 0)
                timedDestroys.Add((go, time + t));
            else
                doomed.Add(go);
        }

        static void DestroyDoomed()
        {
            while (doomed.Count > 0)
            {
                GameObject go = doomed[0];
                doomed.RemoveAt(0);
                if (go.destroyed)
                    continue;
                var tree = new List<GameObject>();
                Collect(go, tree);
                go.transform.SetParentLocal(null);
                foreach (GameObject o in tree)
                {
                    o.destroyed = true;
                    objects.Remove(o);
                    scripts.RemoveAll(mb => mb.gameObject == o);
                    colliders.RemoveAll(c => c.gameObject == o);
                }
                foreach (GameObject o in tree)
                    foreach (MonoBehaviour mb in o.GetComponents<MonoBehaviour>())
                        if (mb.awoken)
                            Send(mb, "OnDestroy");
            }
            invocations.RemoveAll(i => i.owner.gameObject.destroyed);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float every) =>
            invocations.Add(new Invocation { owner = owner, method = method, due = time + delay, every = every, from = invoking ? frame + 1 : frame });

        static bool invoking;

        // Invoke runs on game time, in the order the calls fall due, and stops with its object;
        // a call that an invoked method adds waits for the next frame
        static void RunInvocations()
        {
            invoking = true;
            while (true)
            {
                Invocation next = invocations.Where(i => i.due <= time + 1e-6 && i.from <= frame)
                    .OrderBy(i => i.due).FirstOrDefault();
                if (next == null)
                {
                    invoking = false;
                    return;
                }
                if (next.every > 0)
                    next.due += next.every;
                else
                    invocations.Remove(next);
                Send(next.owner, next.method);
            }
        }

        internal static void AddRoutine(MonoBehaviour owner, IEnumerator steps)
        {
            var routine = new Routine { owner = owner, steps = steps };
            if (Step(routine))
                routines.Add(routine);
        }

        // a coroutine waits a frame on null or a number, and game time on WaitForSeconds
        static bool Step(Routine r)
        {
            try
            {
                if (!r.steps.MoveNext())
                    return false;
            }
            catch (Exception e)
            {
                Fault(r.owner, "coroutine", e);
                return false;
            }
            r.frame = frame + 1;
            // Any yielded value other than WaitForSeconds, a nested IEnumerator included, only
            // waits one frame here; Unity runs a yielded IEnumerator as a nested coroutine and
            // resumes when it ends.
            r.resume = r.steps.Current is WaitForSeconds w ? time + w.seconds : time;
            return true;
        }

        static void RunRoutines()
        {
            foreach (Routine r in routines.ToArray())
            {
                if (r.owner.gameObject.destroyed || !r.owner.gameObject.activeInHierarchy)
                    routines.Remove(r);
                else if (frame >= r.frame && time + 1e-6 >= r.resume && !Step(r))
                    routines.Remove(r);
            }
        }

        // a trigger first overlapping a plain collider, along the way it moved this frame
        static void CheckTriggers()
        {
            Collider[] live = colliders.Where(c => Live(c.gameObject)).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            var entered = new List<(Collider, Collider)>();
            foreach (Collider trigger in live.Where(c => c.isTrigger))
            {
                Vector3 to = trigger.transform.position;
                Vector3 from = lastPositions.TryGetValue(trigger, out Vector3 p) ? p : to;
                // Only a trigger against a non-trigger collider is tested here, as spheres of
                // radius size swept along the trigger's move, with no Rigidbody needed and no
                // OnTriggerStay or OnTriggerExit; Unity also sends OnTriggerEnter between two
                // triggers when one has a Rigidbody.
                foreach (Collider solid in live.Where(c => !c.isTrigger && c.gameObject != trigger.gameObject))
                    if (DistanceToSegment(solid.transform.position, from, to) <= trigger.size + solid.size)
                    {
                        now.Add((trigger, solid));
                        if (!touching.Contains((trigger, solid)))
                            entered.Add((trigger, solid));
                    }
            }
            touching = now;
            lastPositions = live.ToDictionary(c => c, c => c.transform.position);
            foreach (var (trigger, solid) in entered)
            {
                foreach (MonoBehaviour mb in trigger.gameObject.GetComponents<MonoBehaviour>())
                    Send(mb, "OnTriggerEnter", solid);
                foreach (MonoBehaviour mb in solid.gameObject.GetComponents<MonoBehaviour>())
                    Send(mb, "OnTriggerEnter", trigger);
            }
        }

        static float DistanceToSegment(Vector3 point, Vector3 a, Vector3 b)
        {
            Vector3 ab = b - a;
            float lengthSquared = Vector3.Dot(ab, ab);
            float t = lengthSquared < 1e-9f ? 0f : Math.Clamp(Vector3.Dot(point - a, ab) / lengthSquared, 0f, 1f);
            return Vector3.Distance(point, a + ab * t);
        }
    }
}
