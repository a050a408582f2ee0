// Stand-in for the Unity engine, which is not rebuilt: plain classes with only the members that this
// project and its host example use. Nothing is rendered and no audio device is driven: an AudioSource
// only keeps what it plays. WWW reads local files at once, GUI.Button answers
// the label the host clicked, and missing assets load as blank placeholders named after their path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static T[] FindObjectsOfType<T>() where T : Component
        {
            return GameObject.scene.SelectMany(g => g.components.OfType<T>()).ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// As in the engine, the new component's Awake runs before this returns.
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            Invoke(component, "Awake");
            return component;
        }

        /// <summary>
        /// Calls the named parameterless method on every component that has one. An exception is
        /// logged, as the engine does, and the other components still get the call.
        /// </summary>
        public void SendMessage(string methodName)
        {
            // A method that no component has is skipped silently, whereas Unity's SendMessage by
            // default logs an error that the message has no receiver.
            foreach (Component component in components.ToArray())
                Invoke(component, methodName);
        }

        static void Invoke(Component component, string methodName)
        {
            for (Type t = component.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                try { m.Invoke(component, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                return;
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
    }

    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            // Unity destroys this object once the clip has played; here it stays in the scene and
            // the source stays playing.
            GameObject go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.Play();
        }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            // Unity returns null for a path with no asset and needs no parameterless constructor;
            // here every path gives a new object named after it.
            return new T { name = path };
        }
    }

    public static class Application
    {
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static string persistentDataPath { get { return Folder("persistent"); } }
        public static string streamingAssetsPath { get { return Folder("StreamingAssets"); } }

        static string Folder(string name)
        {
            // Unity gives a platform folder; here it is a folder under the current directory,
            // created on first use.
            return Directory.CreateDirectory(Path.Combine(Directory.GetCurrentDirectory(), name)).FullName;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public enum AnimationBlendMode { Blend = 0, Additive = 1 }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void LogException(Exception exception) { Console.Error.WriteLine(exception.GetType().Name + ": " + exception.Message); }
    }

    public class WWW
    {
        public readonly byte[] bytes;
        public bool isDone { get { return true; } } // the file is read in the constructor

        public WWW(string url)
        {
            string path = url.StartsWith("file://") ? url.Substring(7) : url;
            // Unity's WWW loads asynchronously and sets an error for a missing file; here a
            // missing path just gives an empty array.
            bytes = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
        }
    }

    public static class GUI
    {
        static string clicked;

        /// <summary>
        /// The host's stand-in for a mouse click: the button with this label is pressed until the
        /// next click.
        /// </summary>
        public static void Click(string label) { clicked = label; }

        public static bool Button(Rect position, string text) { return text == clicked; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public static readonly Vector3 zero = new Vector3(0, 0, 0);
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        /// <summary>
        /// Unity prints a fixed number of decimals; here floats use default formatting, so (1, 2,
        /// 3) rather than (1.0, 2.0, 3.0).
        /// </summary>
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public class RectOffset { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.UI
{
    public class InputField
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
