// A plain stand-in for the game engine, which is not on these machines and is not rebuilt: only the
// members that the scripts, the start program and the other stand-ins call. Engine, at the end, does
// the host's part: it keeps the scenes in build order, loads them at the end of a frame and runs
// frames (Start, Update, coroutines). Transforms carry no rotation or scale.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    public enum Space { World, Self }

    public enum KeyCode { Escape }

    public class Sprite
    {
        public string name;
    }

    public class TerrainData { }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector3 localPosition;

        public Vector3 position => parent == null ? localPosition : parent.position + localPosition;

        // With no rotation anywhere, world and self space point the same way.
        public void Translate(Vector3 translation, Space relativeTo = Space.Self) => localPosition = localPosition + translation;
    }

    public class RectTransform : Transform
    {
        public Vector3 anchoredPosition3D;
    }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        /// <summary>The scene's name, or "DontDestroyOnLoad" once kept across loads.</summary>
        public string scene;
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            scene = Engine.sceneName;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>A Transform added replaces the one the object has. A script added outside a
        /// scene load is awoken at once; the scene's own wait for the load to finish.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            if (component is Transform replacement)
            {
                components.Remove(transform);
                transform = replacement;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour && !Engine.loading)
                behaviour.Call("Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
    }

    public class MonoBehaviour : Component
    {
        internal bool started, destroyed;

        public static void print(object message) => Console.Error.WriteLine(message);

        public static void DontDestroyOnLoad(GameObject target) => target.scene = "DontDestroyOnLoad";

        /// <summary>Runs the routine to its first yield now; Engine resumes it after later Updates.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = this, body = routine };
            if (coroutine.Step())
                Engine.coroutines.Add(coroutine);
        }

        /// <summary>Calls a message such as Awake, private or public, when the script has it. As the
        /// engine does, a fault in it is logged and the frame goes on.</summary>
        internal void Call(string message)
        {
            try
            {
                GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }

    internal class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator body;
        internal float wait;
        internal int frame;

        /// <summary>Runs to the next yield; false once the routine has ended.</summary>
        internal bool Step()
        {
            frame = Engine.frameCount;
            try
            {
                if (!body.MoveNext())
                    return false;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return false;
            }
            wait = body.Current is WaitForSeconds w ? w.seconds : 0;
            return true;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation
    {
        public bool isDone { get; internal set; }
    }

    public static class Time
    {
        public static float timeScale = 1;

        public static float deltaTime => Engine.frameTime * timeScale;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static string GetString(string key) => strings.TryGetValue(key, out var value) ? value : "";
        public static void SetString(string key, string value) => strings[key] = value;

        public static void DeleteAll()
        {
            ints.Clear();
            strings.Clear();
        }
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keysDown.Contains(key);
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class Application
    {
        public static int loadedLevel => Engine.sceneIndex;

        public static void LoadLevel(string name) => Engine.pending = Engine.scenes.FindIndex(s => s.name == name);

        public static void LoadLevel(int index) => Engine.pending = index;

        public static AsyncOperation LoadLevelAsync(int index)
        {
            LoadLevel(index);
            return Engine.loadOperation = new AsyncOperation();
        }

        public static void OpenURL(string url) => Console.WriteLine("opened: " + url);

        public static void Quit()
        {
            Console.WriteLine("quit");
            Engine.quit = true;
        }
    }

    /// <summary>The host's part of the engine: scenes in build order, and the frame loop.</summary>
    public static class Engine
    {
        internal static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static AsyncOperation loadOperation;
        internal static bool loading;
        internal static float frameTime;
        internal static int frameCount, pending = -1;
        public static int sceneIndex { get; private set; }
        public static string sceneName => scenes[sceneIndex].name;
        public static bool quit;

        /// <summary>Adds a scene to the build; build makes and wires its objects, as a scene file would.</summary>
        public static void AddScene(string name, Action build) => scenes.Add((name, build));

        /// <summary>Starts the game afresh at build index 0.</summary>
        public static void Boot()
        {
            Destroy(objects.ToList());
            quit = false;
            Time.timeScale = 1;
            AudioListener.pause = false;
            keysDown.Clear();
            Load(0);
        }

        public static void KeyDown(KeyCode key) => keysDown.Add(key);

        /// <summary>One frame: Start before a script's first Update, the player's input, Update on
        /// active objects, coroutines, rendering, then a scene load asked for during the frame.</summary>
        public static void Frame(float seconds, Action input = null, Action render = null)
        {
            frameTime = seconds;
            frameCount++;
            var behaviours = objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var behaviour in behaviours.Where(b => b.gameObject.activeSelf && !b.started))
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            input?.Invoke();
            foreach (var behaviour in behaviours)
                if (behaviour.started && behaviour.gameObject.activeSelf)
                    behaviour.Call("Update");
            foreach (var coroutine in coroutines.ToList())
            {
                if (coroutine.frame == frameCount || (coroutine.wait -= Time.deltaTime) > 0)
                    continue;
                if (!coroutine.Step())
                    coroutines.Remove(coroutine);
            }
            render?.Invoke();
            keysDown.Clear();
            if (pending >= 0)
                Load(pending);
        }

        static void Load(int index)
        {
            Destroy(objects.Where(o => o.scene != "DontDestroyOnLoad").ToList());
            pending = -1;
            sceneIndex = index;
            int first = objects.Count;
            loading = true;
            scenes[index].build();
            loading = false;
            foreach (var behaviour in objects.Skip(first).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
                behaviour.Call("Awake");
            if (loadOperation != null)
                loadOperation.isDone = true;
            loadOperation = null;
        }

        static void Destroy(List<GameObject> gone)
        {
            foreach (var o in gone)
            {
                objects.Remove(o);
                foreach (var behaviour in o.components.OfType<MonoBehaviour>())
                    behaviour.destroyed = true;
            }
            coroutines.RemoveAll(c => c.owner.destroyed);
        }
    }
}
