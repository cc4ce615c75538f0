// Stand-in for UnityEngine's value types and static services (not Unity's code), with only the
// members the game's scripts use.
using System;
using System.IO;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }

    /// <summary>
    /// A rotation, kept as its Euler angles in degrees.
    /// </summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion identity
        {
            get { return new Quaternion(); }
        }

        /// <summary>
        /// The angles are kept exactly as given; Unity converts them, so its eulerAngles come back
        /// in 0 to 360, for example (0, 0, 270) for Euler(0, 0, -90).
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        /// <summary>
        /// True during the one frame after the start presses the key.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.keyDown == key;
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static void InitState(int seed)
        {
            random = new System.Random(seed);
        }

        /// <summary>
        /// A whole number from min up to, but not including, max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Print("[log] " + message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// The folder PERSISTENT_DATA_PATH names, else a folder in the user's local data.
        /// </summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "gaple");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void Quit()
        {
            Engine.Print("[quit]");
            Engine.quit = true;
        }

        /// <summary>
        /// Only prints the link; Unity opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url)
        {
            Engine.Print("[url] " + url);
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Setting this has no effect in this stub; in Unity it controls when the screen dims.
        /// </summary>
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class SpriteRenderer : Component
    {
        Sprite current;

        public Sprite sprite
        {
            get { return current; }
            set
            {
                if (value != current && Shown)
                    Engine.Print("[sprite] " + gameObject.name + ": " + (value == null ? "none" : value.name));
                current = value;
            }
        }
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Engine.Print("[sound] " + clip.name);
        }
    }
}
