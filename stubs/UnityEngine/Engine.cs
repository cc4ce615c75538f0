// Stand-in for the Unity engine's player loop (not Unity's code): scenes, frames, lifecycle calls,
// coroutines, and one printed line for each change a player would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// What Unity's player does around the scripts. The start registers the scenes, loads the
    /// first one and runs frames.
    /// </summary>
    public static class Engine
    {
        const int FramesPerSecond = 60;
        public static bool quit;

        static int frame;
        internal static KeyCode? keyDown;
        internal static readonly List<GameObject> scene = new List<GameObject>();
        static KeyCode? keyPressed;
        static string sceneToLoad;
        static readonly List<GameObject> toDestroy = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<string, Func<List<GameObject>>> scenes = new Dictionary<string, Func<List<GameObject>>>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>
        /// Registers a scene under the name the scripts load; build returns its objects, fields set.
        /// </summary>
        public static void RegisterScene(string name, Func<List<GameObject>> build)
        {
            scenes[name] = build;
        }

        public static void PressKey(KeyCode key)
        {
            keyPressed = key;
        }

        public static void Print(string line)
        {
            Console.WriteLine(line);
        }

        /// <summary>
        /// Runs frames until one begins and ends with no coroutine waiting, no scene due to load
        /// and every script started, so Update has shown the last change.
        /// </summary>
        public static void RunUntilIdle()
        {
            for (int i = 0; i < 100000 && !quit; i++)
            {
                bool idle = Idle();
                Frame();
                if (idle && Idle())
                    return;
            }
        }

        static bool Idle()
        {
            return coroutines.Count == 0 && sceneToLoad == null && !scene.Exists(NotStarted);
        }

        static bool NotStarted(GameObject go)
        {
            return go.activeSelf && go.components.Exists(c => c is MonoBehaviour b && !b.started);
        }

        /// <summary>
        /// Each frame calls only Start and Update on scripts; LateUpdate, FixedUpdate and OnGUI are
        /// never called, unlike Unity.
        /// </summary>
        static void Frame()
        {
            frame++;
            keyDown = keyPressed;
            keyPressed = null;
            List<GameObject> live = scene.FindAll(go => go.activeSelf);
            foreach (GameObject go in live)
                foreach (MonoBehaviour b in go.Behaviours())
                    if (!b.started)
                    {
                        b.started = true;
                        Call(b, "Start");
                    }
            foreach (GameObject go in live)
                foreach (MonoBehaviour b in go.Behaviours())
                    if (!go.destroyed && b.started)
                        Call(b, "Update");
            // Coroutines stop here only when their object is destroyed, not when it is
            // deactivated, unlike Unity.
            foreach (Coroutine co in coroutines.ToArray())
                if (co.owner.gameObject.destroyed)
                    coroutines.Remove(co);
                else if (co.resumeFrame <= frame)
                    Step(co);
            keyDown = null;
            foreach (GameObject go in toDestroy)
                Remove(go);
            toDestroy.Clear();
            if (sceneToLoad != null)
                BuildScene();
        }

        internal static void LoadScene(string name)
        {
            if (scenes.ContainsKey(name))
                sceneToLoad = name;
            else
                Print("[error] Scene '" + name + "' couldn't be loaded: it is not registered");
        }

        static void BuildScene()
        {
            string name = sceneToLoad;
            sceneToLoad = null;
            foreach (GameObject go in scene.FindAll(go => !go.keep))
                Remove(go);
            Print("[scene] " + name);
            List<GameObject> built = scenes[name]();
            foreach (GameObject go in built)
                Enter(go);
            foreach (GameObject go in built)
                Awake(go);
        }

        internal static void Enter(GameObject go)
        {
            go.inScene = true;
            scene.Add(go);
        }

        internal static void Awake(GameObject go)
        {
            // Only Awake is called on a new object; OnEnable never is, unlike Unity, which calls
            // it right after Awake.
            if (go.activeSelf)
                foreach (MonoBehaviour b in go.Behaviours())
                    Call(b, "Awake");
        }

        internal static void Destroy(GameObject go)
        {
            toDestroy.Add(go);
        }

        /// <summary>
        /// No OnDestroy is called on the removed object's scripts, unlike Unity.
        /// </summary>
        static void Remove(GameObject go)
        {
            go.destroyed = true;
            go.inScene = false;
            scene.Remove(go);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            bool more = false;
            Run(() => more = co.routine.MoveNext());
            if (!more)
            {
                coroutines.Remove(co);
                return;
            }
            WaitForSeconds wait = co.routine.Current as WaitForSeconds;
            // WaitForSeconds counts frames at a fixed 60 per second, rounded and at least one, not
            // game time as in Unity; any other yielded value, a nested coroutine included, resumes
            // next frame, whereas Unity waits for that coroutine to finish.
            co.resumeFrame = frame + (wait == null ? 1 : Math.Max(1, (int)Math.Round(wait.seconds * FramesPerSecond)));
        }

        /// <summary>
        /// Calls a lifecycle method by name, private ones included, as Unity does; absent ones are skipped.
        /// </summary>
        static void Call(MonoBehaviour b, string name)
        {
            Type type = b.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo m))
                methods[(type, name)] = m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null)
                Run(() => m.Invoke(b, null));
        }

        /// <summary>
        /// Runs script code; an exception is printed, as Unity's console does, and the frame goes on.
        /// </summary>
        public static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                string where = "";
                foreach (StackFrame f in new StackTrace(e).GetFrames())
                {
                    MethodBase m = f.GetMethod();
                    if (m != null && m.DeclaringType != null && m.DeclaringType.Assembly == typeof(Engine).Assembly)
                    {
                        where = " (at " + m.DeclaringType.FullName + "." + m.Name + ")";
                        break;
                    }
                }
                Print("[exception] " + e.GetType().Name + ": " + e.Message + where);
            }
        }
    }
}
