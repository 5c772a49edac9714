// Stand-in for UnityEngine's built-in components and services the scripts call: Animator,
// AudioSource, Camera, Rigidbody and colliders (with the plain physics of Physics below),
// assets, Resources, Application, Screen, QualitySettings, PlayerPrefs and legacy Input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        /// <summary>The controller's state behaviours (the host attaches them).</summary>
        public readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();

        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
        /// <summary>
        /// An name that was never declared is simply added here, whereas Unity logs that the
        /// parameter does not exist and sets nothing.
        /// </summary>
        public void SetBool(string name, bool value) => bools[name] = value;
        public int GetInteger(string name) => ints.TryGetValue(name, out var v) ? v : 0;
        public void SetInteger(string name, int value) => ints[name] = value;
        /// <summary>A trigger reads back as a set bool until the controller consumes it.</summary>
        public void SetTrigger(string name) => bools[name] = true;

        /// <summary>What the absent controller does on entering or leaving a state that holds these behaviours.</summary>
        public void EnterState(StateMachineBehaviour b) => b.OnStateEnter(this, new AnimatorStateInfo(), 0);
        public void ExitState(StateMachineBehaviour b) => b.OnStateExit(this, new AnimatorStateInfo(), 0);
    }

    public class AudioClip : Object
    {
        /// <summary>
        /// Every clip lasts 2 seconds in this stub, while Unity reports the clip's real length.
        /// </summary>
        public float length { get; set; } = 2f;
    }

    public class Sprite : Object { }
    public class Texture : Object { }

    public class TextAsset : Object
    {
        public string text { get; internal set; } = "";
    }

    public class AudioSource : Behaviour
    {
        float startedAt;
        bool playing;
        /// <summary>
        /// A new source already holds a placeholder clip here, whereas in Unity clip is null until
        /// one is assigned.
        /// </summary>
        public AudioClip clip { get; set; } = new AudioClip { name = "placeholder" };
        float level = 1f;
        /// <summary>Clamped to 0..1, as Unity does.</summary>
        public float volume { get => level; set => level = Math.Clamp(value, 0f, 1f); }
        public bool isPlaying => playing && clip != null && Engine.time - startedAt < clip.length;

        public void Play() { playing = true; startedAt = Engine.time; }
        public void Pause() => playing = false;
        public void Stop() => playing = false;
    }

    public class Camera : Behaviour
    {
        public static Camera[] allCameras =>
            Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Camera>().Where(c => c.enabled).ToArray();

        /// <summary>A camera whose world units are screen pixels.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
        /// <summary>
        /// Both conversions give the point back unchanged, unlike Unity, which maps it through the
        /// camera's position, rotation and projection.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position) => position;
    }

    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

    public class Rigidbody : Component
    {
        internal float restAt = -1;
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public RigidbodyConstraints constraints { get; set; }

        /// <summary>
        /// The mode and the body's mass are ignored and the vector is added straight to velocity,
        /// whereas Unity scales it by mass and time step according to ForceMode.
        /// </summary>
        public void AddForce(float x, float y, float z, ForceMode mode)
        {
            velocity += new Vector3(x, y, z);
            restAt = Engine.time + Physics.SettleTime;
        }

        /// <summary>
        /// As with AddForce, the torque goes straight into angularVelocity with no regard to mode
        /// or inertia, unlike Unity.
        /// </summary>
        public void AddTorque(float x, float y, float z, ForceMode mode)
        {
            angularVelocity += new Vector3(x, y, z);
            restAt = Engine.time + Physics.SettleTime;
        }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = new Vector3(1, 1, 1);

        internal bool Contains(Vector3 p)
        {
            var c = transform.position + center;
            return Math.Abs(p.x - c.x) <= size.x / 2 && Math.Abs(p.y - c.y) <= size.y / 2 && Math.Abs(p.z - c.z) <= size.z / 2;
        }
    }

    /// <summary>
    /// The plain physics the dice need: a body given an impulse moves and turns until it has settled, then
    /// lies on its nearest face with velocity exactly zero; trigger boxes report the colliders
    /// whose positions lie inside them.
    /// </summary>
    public static class Physics
    {
        public static float SettleTime = 1.5f;
        static readonly HashSet<(BoxCollider, Collider)> inside = new HashSet<(BoxCollider, Collider)>();

        internal static void Clear() => inside.Clear();

        internal static void Step(float now)
        {
            var live = Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).ToList();
            foreach (var rb in live.OfType<Rigidbody>())
                if (rb.restAt >= 0 && now >= rb.restAt)
                {
                    rb.restAt = -1;
                    rb.velocity = Vector3.zero;
                    // It has turned by its spin (radians a second) for the time it moved, then lies on its nearest face.
                    var w = rb.angularVelocity;
                    float speed = MathF.Sqrt(w.x * w.x + w.y * w.y + w.z * w.z), half = speed * SettleTime / 2;
                    if (speed > 0) rb.transform.rotation = new Quaternion(w.x / speed * MathF.Sin(half), w.y / speed * MathF.Sin(half),
                        w.z / speed * MathF.Sin(half), MathF.Cos(half)) * rb.transform.rotation;
                    rb.angularVelocity = Vector3.zero;
                    rb.transform.rotation = Rest(rb.transform.rotation);
                }
            var colliders = live.OfType<Collider>().ToList();
            foreach (var box in colliders.OfType<BoxCollider>().Where(b => b.isTrigger).ToList())
                foreach (var other in colliders)
                {
                    if (other.gameObject == box.gameObject || !box.gameObject.activeInHierarchy) continue;
                    // A thrown body is in the air until it settles: it reaches the zone only then.
                    if (!box.Contains(other.transform.position) || other.GetComponentInParent<Rigidbody>()?.restAt >= 0) { inside.Remove((box, other)); continue; }
                    // A collider that leaves the zone is only dropped from the set above; no
                    // OnTriggerExit is ever sent, unlike Unity.
                    if (inside.Add((box, other))) SendAll(box.gameObject, "OnTriggerEnter", other);
                    SendAll(box.gameObject, "OnTriggerStay", other);
                }
        }

        static void SendAll(GameObject g, string message, Collider other)
        {
            foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
                if (b.enabled) Engine.Send(b, message, other);
        }

        /// <summary>The right-angle orientation nearest to <paramref name="q"/>: a cube comes to rest on a face.</summary>
        static Quaternion Rest(Quaternion q)
        {
            var cols = new[] { q * new Vector3(1, 0, 0), q * new Vector3(0, 1, 0), q * new Vector3(0, 0, 1) };
            var m = new float[3, 3];
            for (int j = 0; j < 3; j++) { m[0, j] = cols[j].x; m[1, j] = cols[j].y; m[2, j] = cols[j].z; }
            var snapped = new float[3, 3];
            var rows = new List<int> { 0, 1, 2 };
            var free = new List<int> { 0, 1, 2 };
            while (free.Count > 0)
            {
                var best = (i: rows[0], j: free[0]);
                foreach (var i in rows) foreach (var j in free)
                    if (Math.Abs(m[i, j]) > Math.Abs(m[best.i, best.j])) best = (i, j);
                snapped[best.i, best.j] = m[best.i, best.j] < 0 ? -1 : 1;
                rows.Remove(best.i); free.Remove(best.j);
            }
            float det = snapped[0, 0] * (snapped[1, 1] * snapped[2, 2] - snapped[1, 2] * snapped[2, 1])
                      - snapped[0, 1] * (snapped[1, 0] * snapped[2, 2] - snapped[1, 2] * snapped[2, 0])
                      + snapped[0, 2] * (snapped[1, 0] * snapped[2, 1] - snapped[1, 1] * snapped[2, 0]);
            if (det < 0) for (int i = 0; i < 3; i++) snapped[i, 2] = -snapped[i, 2];
            return FromMatrix(snapped);
        }

        static Quaternion FromMatrix(float[,] r)
        {
            float trace = r[0, 0] + r[1, 1] + r[2, 2];
            if (trace > 0)
            {
                float s = MathF.Sqrt(trace + 1) * 2;
                return new Quaternion((r[2, 1] - r[1, 2]) / s, (r[0, 2] - r[2, 0]) / s, (r[1, 0] - r[0, 1]) / s, s / 4).normalized;
            }
            if (r[0, 0] > r[1, 1] && r[0, 0] > r[2, 2])
            {
                float s = MathF.Sqrt(1 + r[0, 0] - r[1, 1] - r[2, 2]) * 2;
                return new Quaternion(s / 4, (r[0, 1] + r[1, 0]) / s, (r[0, 2] + r[2, 0]) / s, (r[2, 1] - r[1, 2]) / s).normalized;
            }
            if (r[1, 1] > r[2, 2])
            {
                float s = MathF.Sqrt(1 + r[1, 1] - r[0, 0] - r[2, 2]) * 2;
                return new Quaternion((r[0, 1] + r[1, 0]) / s, s / 4, (r[1, 2] + r[2, 1]) / s, (r[0, 2] - r[2, 0]) / s).normalized;
            }
            float s2 = MathF.Sqrt(1 + r[2, 2] - r[0, 0] - r[1, 1]) * 2;
            return new Quaternion((r[0, 2] + r[2, 0]) / s2, (r[1, 2] + r[2, 1]) / s2, s2 / 4, (r[1, 0] - r[0, 1]) / s2).normalized;
        }
    }

    /// <summary>Files under Resources/ beside the build: .csv/.txt as TextAsset, images as Sprite.</summary>
    public static class Resources
    {
        static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// Loose files are read from a Resources folder beside the executable, while Unity loads
        /// assets packed into the build; a missing asset gives null in both.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            var dir = Path.GetDirectoryName(Path.Combine(Root, path));
            if (!Directory.Exists(dir)) return null;
            var file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault(f => Fits<T>(f));
            return file == null ? null : Asset<T>(file);
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return new T[0];
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal)
                .Where(f => Fits<T>(f)).Select(Asset<T>).ToArray();
        }

        static bool Fits<T>(string file)
        {
            var ext = Path.GetExtension(file).ToLowerInvariant();
            if (typeof(T) == typeof(TextAsset)) return ext == ".csv" || ext == ".txt" || ext == ".json" || ext == ".bytes";
            return ext == ".png" || ext == ".jpg";
        }

        static T Asset<T>(string file) where T : Object
        {
            var name = Path.GetFileNameWithoutExtension(file);
            Object asset = typeof(T) == typeof(TextAsset) ? new TextAsset { name = name, text = File.ReadAllText(file) }
                : typeof(T) == typeof(Texture) ? new Texture { name = name } : new Sprite { name = name };
            return asset as T;
        }
    }

    public enum SystemLanguage
    {
        Bulgarian, Chinese, Czech, Danish, Dutch, English, Finnish, French, German, Hungarian, Indonesian,
        Italian, Japanese, Korean, Norwegian, Polish, Portuguese, Romanian, Russian, Spanish, Swedish, Thai,
        Turkish, Ukrainian, Vietnamese, Unknown
    }

    public static class Application
    {
        public const string DataPathVariable = "GAME_DATA_DIR";
        internal static bool quitting;
        public static bool isQuitting => quitting;

        /// <summary>The system's language, from the current UI culture; the host or a test may set it.</summary>
        public static SystemLanguage systemLanguage { get; set; } =
            Enum.TryParse<SystemLanguage>(CultureInfo.CurrentUICulture.Parent.EnglishName.Split(' ')[0], out var l) ? l : SystemLanguage.Unknown;

        /// <summary>The folder named by GAME_DATA_DIR.</summary>
        public static string persistentDataPath =>
            Environment.GetEnvironmentVariable(DataPathVariable) is string p && p.Length > 0
                ? Directory.CreateDirectory(p).FullName
                : throw new InvalidOperationException($"Set {DataPathVariable} to the folder that holds the saves.");

        /// <summary>
        /// Only a flag is set here; Unity closes the running player.
        /// </summary>
        public static void Quit() => quitting = true;
    }

    public static class Screen
    {
        /// <summary>
        /// The size stays 1920 by 1080 until SetResolution is called, whereas Unity reports the
        /// window's actual size.
        /// </summary>
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; } = true;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        static int level;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index) => level = index;
    }

    public enum KeyCode
    {
        /// <summary>
        /// Only a subset of Unity's key codes, and their numeric values differ from Unity's (where
        /// A is 97), so integer casts to KeyCode do not match.
        /// </summary>
        None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Space, Return, Escape, Tab, Backspace, KeypadEnter, LeftShift, RightShift, LeftAlt, RightAlt,
        UpArrow, DownArrow, LeftArrow, RightArrow
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        /// <summary>True during the frame after the key was pressed.</summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        internal static void Press(KeyCode key) => down.Add(key);
        internal static void Clear() => down.Clear();
    }
}
