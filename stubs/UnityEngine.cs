// Stand-in for the Unity engine's scripting API (UnityEngine). It is not the engine: nothing is
// rendered or heard, GUI calls write one console line each, and UnityEngine.Engine.Run, which Unity
// lacks, stands for the engine's own frame loop and is called only by host-side code (tests and the
// example). Only the members that src/, tests/ and example/ call, written from those calls.
namespace UnityEngine {
    /// <summary>
    /// Base of every engine object. A destroyed object compares equal to null with == and !=, while
    /// Equals and GetHashCode stay by reference.
    /// </summary>
    public class Object {
        private string objectName = string.Empty;
        internal bool destroyed;
        public virtual string name {
            get { return objectName; }
            set { objectName = value; }
        }
        /// <summary>
        /// Gives a new GameObject named original.name + "(Clone)" at position, with a copy of each of
        /// the original's components.
        /// </summary>
        public static UnityEngine.Object Instantiate(UnityEngine.Object original, UnityEngine.Vector3 position, UnityEngine.Quaternion rotation) {
            var source = (UnityEngine.GameObject)original;
            var copy = new UnityEngine.GameObject(source.name + "(Clone)");
            foreach (UnityEngine.Component component in source.components) {
                if (!(component is UnityEngine.Transform)) {
                    copy.Attach(component.Copy());
                }
            }
            copy.transform.position = position;
            return copy;
        }
        /// <summary>
        /// Destroys obj after t seconds of frames.
        /// </summary>
        public static void Destroy(UnityEngine.Object obj, float t) {
            UnityEngine.Engine.DestroyLater(obj, t);
        }
        public static void DestroyImmediate(UnityEngine.Object obj) {
            if (obj != null) {
                obj.MarkDestroyed();
            }
        }
        internal virtual void MarkDestroyed() {
            destroyed = true;
        }
        public static bool operator ==(UnityEngine.Object lhs, UnityEngine.Object rhs) {
            bool lhsNull = ((object)lhs) == null || lhs.destroyed;
            bool rhsNull = ((object)rhs) == null || rhs.destroyed;
            if (lhsNull || rhsNull) {
                return lhsNull && rhsNull;
            }
            return object.ReferenceEquals(lhs, rhs);
        }
        public static bool operator !=(UnityEngine.Object lhs, UnityEngine.Object rhs) {
            return !(lhs == rhs);
        }
        public override bool Equals(object other) {
            return object.ReferenceEquals(this, other);
        }
        public override int GetHashCode() {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }
    }
    /// <summary>
    /// An object in the scene: a Transform and the components added to it.
    /// </summary>
    public class GameObject : UnityEngine.Object {
        internal readonly System.Collections.Generic.List<UnityEngine.Component> components = new System.Collections.Generic.List<UnityEngine.Component>();
        public UnityEngine.Transform transform { get; }
        public GameObject() : this("New Game Object") {
        }
        public GameObject(string name) {
            this.name = name;
            transform = Attach(new UnityEngine.Transform());
        }
        internal T Attach<T>(T component) where T : UnityEngine.Component {
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        public T AddComponent<T>() where T : UnityEngine.Component, new() {
            return Attach(new T());
        }
        /// <summary>
        /// The first component of that type, or null.
        /// </summary>
        public UnityEngine.Component GetComponent(System.Type type) {
            return components.Find(component => type.IsInstanceOfType(component));
        }
        /// <summary>
        /// The components of that type on this object and on every descendant.
        /// </summary>
        public UnityEngine.Component[] GetComponentsInChildren(System.Type type) {
            var found = new System.Collections.Generic.List<UnityEngine.Component>();
            CollectComponents(type, found);
            return found.ToArray();
        }
        private void CollectComponents(System.Type type, System.Collections.Generic.List<UnityEngine.Component> found) {
            found.AddRange(components.FindAll(component => type.IsInstanceOfType(component)));
            foreach (UnityEngine.Transform child in transform) {
                child.gameObject.CollectComponents(type, found);
            }
        }
        /// <summary>
        /// Calls methodName with value on each component that has such a method, and throws when
        /// none has.
        /// </summary>
        public void SendMessage(string methodName, object value) {
            bool received = false;
            foreach (UnityEngine.Component component in components.ToArray()) {
                var method = component.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (method != null) {
                    method.Invoke(component, new object[] { value });
                    received = true;
                }
            }
            if (!received) {
                throw new System.MissingMethodException("SendMessage " + methodName + " has no receiver on " + name);
            }
        }
        /// <summary>
        /// Destroying an object takes its components and its child objects with it, and takes it out
        /// of its parent's children.
        /// </summary>
        internal override void MarkDestroyed() {
            base.MarkDestroyed();
            foreach (UnityEngine.Transform child in transform) {
                child.gameObject.MarkDestroyed();
            }
            foreach (UnityEngine.Component component in components) {
                component.MarkDestroyed();
            }
            transform.LeaveParent();
        }
    }
    /// <summary>
    /// A part of a GameObject. Its name is the name of its GameObject.
    /// </summary>
    public class Component : UnityEngine.Object {
        public UnityEngine.GameObject gameObject { get; internal set; }
        public UnityEngine.Transform transform {
            get { return gameObject.transform; }
        }
        public override string name {
            get { return gameObject.name; }
        }
        internal UnityEngine.Component Copy() {
            return (UnityEngine.Component)MemberwiseClone();
        }
    }
    /// <summary>
    /// A script component, on which coroutines run. A coroutine stops when its component is
    /// destroyed.
    /// </summary>
    public class MonoBehaviour : UnityEngine.Component {
        /// <summary>
        /// Runs routine to its first yield now, then one step a frame of UnityEngine.Engine.Run.
        /// </summary>
        public void StartCoroutine(System.Collections.IEnumerator routine) {
            if (routine.MoveNext()) {
                UnityEngine.Engine.AddCoroutine(this, routine);
            }
        }
    }
    /// <summary>
    /// Position in the hierarchy, with no rotation or scale: position is the parent's position plus
    /// localPosition. Enumerating a Transform gives its children.
    /// </summary>
    public class Transform : UnityEngine.Component, System.Collections.IEnumerable {
        private UnityEngine.Transform parentTransform;
        private readonly System.Collections.Generic.List<UnityEngine.Transform> children = new System.Collections.Generic.List<UnityEngine.Transform>();
        public UnityEngine.Vector3 localPosition { get; set; }
        public UnityEngine.Vector3 position {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }
        /// <summary>
        /// Setting the parent keeps the world position.
        /// </summary>
        public UnityEngine.Transform parent {
            get { return parentTransform; }
            set {
                UnityEngine.Vector3 worldPosition = position;
                LeaveParent();
                parentTransform = value;
                if (value != null) {
                    value.children.Add(this);
                }
                position = worldPosition;
            }
        }
        internal void LeaveParent() {
            if (((object)parentTransform) != null) {
                parentTransform.children.Remove(this);
            }
            parentTransform = null;
        }
        public System.Collections.IEnumerator GetEnumerator() {
            return children.ToArray().GetEnumerator();
        }
    }
    public class AudioClip : UnityEngine.Object {
    }
    /// <summary>
    /// Plays nothing: it keeps the clip and the flags that scripts set and read.
    /// </summary>
    public class AudioSource : UnityEngine.Component {
        public UnityEngine.AudioClip clip;
        public bool mute;
        public float volume = 1;
        public bool isPlaying { get; private set; }
        public void Play() {
            isPlaying = true;
        }
        public void Stop() {
            isPlaying = false;
        }
    }
    public class Renderer : UnityEngine.Component {
        public bool enabled = true;
    }
    public class ParticleEmitter : UnityEngine.Component {
        public bool emit = true;
    }
    public class Texture : UnityEngine.Object {
        public int width;
        public int height;
    }
    public class Texture2D : UnityEngine.Texture {
        public Texture2D(int width, int height) {
            this.width = width;
            this.height = height;
        }
    }
    /// <summary>
    /// A bundle of named assets. The host fills it through Add, which Unity lacks.
    /// </summary>
    public class AssetBundle : UnityEngine.Object {
        private readonly System.Collections.Generic.Dictionary<string, UnityEngine.Object> assets = new System.Collections.Generic.Dictionary<string, UnityEngine.Object>();
        /// <summary>
        /// The asset stored under that name, else null.
        /// </summary>
        public UnityEngine.Object Load(string name) {
            UnityEngine.Object asset;
            return assets.TryGetValue(name, out asset) ? asset : null;
        }
        /// <summary>
        /// Not Unity's: stores an asset under a name, for the host that loads the bundle.
        /// </summary>
        public void Add(string name, UnityEngine.Object asset) {
            assets[name] = asset;
        }
    }
    public class WWW {
    }
    public struct Color {
    }
    public struct Quaternion {
        public static UnityEngine.Quaternion identity {
            get { return new UnityEngine.Quaternion(); }
        }
    }
    public struct Vector2 {
        public float x;
        public float y;
        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }
    public struct Vector3 {
        public float x;
        public float y;
        public float z;
        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
        public static UnityEngine.Vector3 zero {
            get { return new UnityEngine.Vector3(0, 0, 0); }
        }
        public static UnityEngine.Vector3 operator +(UnityEngine.Vector3 a, UnityEngine.Vector3 b) {
            return new UnityEngine.Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }
        public static UnityEngine.Vector3 operator -(UnityEngine.Vector3 a, UnityEngine.Vector3 b) {
            return new UnityEngine.Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }
    /// <summary>
    /// Contains takes in the left and top edges and leaves out the right and bottom ones.
    /// </summary>
    public struct Rect {
        public float x;
        public float y;
        public float width;
        public float height;
        public Rect(float x, float y, float width, float height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
        public bool Contains(UnityEngine.Vector2 point) {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
        public bool Contains(UnityEngine.Vector3 point) {
            return Contains(new UnityEngine.Vector2(point.x, point.y));
        }
        public override string ToString() {
            return System.FormattableString.Invariant($"(x:{x}, y:{y}, width:{width}, height:{height})");
        }
    }
    /// <summary>
    /// Draws nothing: each call writes one console line with its name, its rect and its text.
    /// </summary>
    public static class GUI {
        public static void Label(UnityEngine.Rect position, string text, UnityEngine.GUIStyle style) {
            System.Console.WriteLine("GUI.Label " + position + " " + text);
        }
        public static void Box(UnityEngine.Rect position, string text) {
            System.Console.WriteLine("GUI.Box " + position + " " + text);
        }
        public static void BeginGroup(UnityEngine.Rect position) {
            System.Console.WriteLine("GUI.BeginGroup " + position);
        }
        public static void EndGroup() {
            System.Console.WriteLine("GUI.EndGroup");
        }
        public static void DrawTexture(UnityEngine.Rect position, UnityEngine.Texture image) {
            System.Console.WriteLine("GUI.DrawTexture " + position + " " + image.name);
        }
    }
    public class GUIStyle {
        public bool stretchWidth = true;
        public float fixedWidth;
        public float fixedHeight;
        public UnityEngine.GUIStyleState normal = new UnityEngine.GUIStyleState();
    }
    public class GUIStyleState {
        public UnityEngine.Texture2D background;
    }
    public static class Mathf {
        public static int FloorToInt(float f) {
            return (int)System.Math.Floor(f);
        }
        /// <summary>
        /// t is clamped to 0..1.
        /// </summary>
        public static float Lerp(float a, float b, float t) {
            return a + (b - a) * System.Math.Clamp(t, 0f, 1f);
        }
        public static float Sqrt(float f) {
            return (float)System.Math.Sqrt(f);
        }
    }
    public static class Random {
        /// <summary>
        /// A whole number from min up to max, max left out.
        /// </summary>
        public static int Range(int min, int max) {
            return System.Random.Shared.Next(min, max);
        }
    }
    public static class Time {
        /// <summary>
        /// Every frame of UnityEngine.Engine.Run lasts a fixed 0.02 s.
        /// </summary>
        public static float deltaTime {
            get { return 0.02f; }
        }
    }
    public static class Screen {
        public static int width {
            get { return 1024; }
        }
        public static int height {
            get { return 768; }
        }
    }
    public static class SystemInfo {
        /// <summary>
        /// Stable on one machine: a hash of the machine's name.
        /// </summary>
        public static string deviceUniqueIdentifier {
            get { return System.Convert.ToHexStringLower(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(System.Environment.MachineName))); }
        }
    }
    public static class Application {
        /// <summary>
        /// The current directory.
        /// </summary>
        public static string persistentDataPath {
            get { return System.IO.Directory.GetCurrentDirectory(); }
        }
    }
    /// <summary>
    /// Not Unity's: stands for the engine's own frame loop, for host-side code only.
    /// </summary>
    public static class Engine {
        private static int frame;
        private static readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<UnityEngine.MonoBehaviour, System.Collections.IEnumerator>> coroutines = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<UnityEngine.MonoBehaviour, System.Collections.IEnumerator>>();
        private static readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<UnityEngine.Object, int>> destroys = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<UnityEngine.Object, int>>();
        internal static void AddCoroutine(UnityEngine.MonoBehaviour owner, System.Collections.IEnumerator routine) {
            coroutines.Add(new System.Collections.Generic.KeyValuePair<UnityEngine.MonoBehaviour, System.Collections.IEnumerator>(owner, routine));
        }
        internal static void DestroyLater(UnityEngine.Object obj, float t) {
            destroys.Add(new System.Collections.Generic.KeyValuePair<UnityEngine.Object, int>(obj, frame + FramesIn(t)));
        }
        internal static int FramesIn(float seconds) {
            return (int)System.Math.Round(seconds / UnityEngine.Time.deltaTime);
        }
        /// <summary>
        /// Runs frames of Time.deltaTime until that much time has passed. Each frame steps every
        /// running coroutine once, then destroys what a delayed Destroy has come due for.
        /// </summary>
        public static void Run(float seconds) {
            int lastFrame = frame + FramesIn(seconds);
            while (frame < lastFrame) {
                frame++;
                foreach (var coroutine in coroutines.ToArray()) {
                    if (coroutine.Key == null || !coroutine.Value.MoveNext()) {
                        coroutines.Remove(coroutine);
                    }
                }
                foreach (var due in destroys.FindAll(entry => entry.Value <= frame)) {
                    destroys.Remove(due);
                    UnityEngine.Object.DestroyImmediate(due.Key);
                }
            }
        }
    }
}
