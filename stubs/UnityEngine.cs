// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement, Social).
// It is not a rebuilt engine: it holds the members that src uses, behaving as the engine's do where the
// jobs rest on them, and the engine's own part (the static class Engine) for the start and the tests:
// the frame loop, messages, trigger contacts and a saved scene's wiring. Physics, rendering, sound and
// input devices do nothing here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Marks a component from an outside package: the scene wiring gives each field of its type an object of its own.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PackageComponentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class AddComponentMenuAttribute : Attribute { public AddComponentMenuAttribute(string menuName) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    /// <summary>The engine's own part: what the engine does around the scripts, for the start and the tests to call.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
        internal static readonly HashSet<string> clicks = new HashSet<string>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly HashSet<int> mouseButtons = new HashSet<int>();
        internal static readonly List<Touch> touches = new List<Touch>();

        /// <summary>The level or scene last asked for by Application.LoadLevel or SceneManager.LoadScene (an int or a string).</summary>
        public static object LevelRequested;
        public static bool QuitRequested;
        public static readonly List<string> Log = new List<string>();
        /// <summary>Exceptions thrown by scripts: the engine logs them and goes on, as Unity does.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>A fresh install: no objects, no saves, the scripts' static state as loaded.</summary>
        public static void Reset() { Restart(); PlayerPrefs.prefs.Clear(); CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.prefs.Clear(); }

        /// <summary>A new start of the game: no objects and the scripts' static state as loaded; the saves stay.</summary>
        public static void Restart()
        {
            if (loaded == null)
            {
                loaded = new Dictionary<FieldInfo, object>();
                foreach (var type in typeof(Engine).Assembly.GetTypes())
                {
                    if (type.IsGenericTypeDefinition || type.Namespace == "UnityEngine") continue;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                    foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsLiteral && !f.IsInitOnly) loaded[f] = f.GetValue(null);
                }
            }
            foreach (var f in loaded) f.Key.SetValue(null, f.Value);
            objects.Clear(); components.Clear(); pendingDestroy.Clear(); clicks.Clear(); keys.Clear(); mouseButtons.Clear(); touches.Clear();
            LevelRequested = null; QuitRequested = false; Log.Clear(); Errors.Clear();
            Time.deltaTime = 0; Time.time = 0; Time.timeScale = 1;
            AudioListener.pause = false; AudioListener.volume = 1;
            QualitySettings.currentLevel = QualityLevel.Good; QualitySettings.shadowDistance = 150;
            Screen.lockCursor = false;
        }

        /// <summary>The scripts' static fields as the game loaded them, taken at the first start.</summary>
        static Dictionary<FieldInfo, object> loaded;

        /// <summary>One frame: Start once before a script's first Update, then FixedUpdate, Update, LateUpdate and OnGUI, then the pending destroys.</summary>
        public static void Frame(float seconds = 0.02f)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            var live = Live().ToList();
            foreach (var b in live) if (!b.started && Runs(b)) { b.started = true; Call(b, "Start"); }
            // One FixedUpdate per frame whatever the frame's length, and none while timeScale is
            // 0; Unity runs as many fixed steps as the elapsed time holds, which may be none or
            // several in one frame.
            if (Time.timeScale > 0) Each(live, "FixedUpdate");
            Each(live, "Update");
            Each(live, "LateUpdate");
            // OnGUI runs once a frame here; Unity calls it once per GUI event, at least twice a
            // frame for layout and repaint.
            Each(live, "OnGUI");
            DestroyPending();
            clicks.Clear(); keys.Clear(); mouseButtons.Clear(); touches.Clear();
        }

        /// <summary>Runs frames for the given span of game time.</summary>
        public static void Run(float seconds, float step = 0.02f)
        {
            for (float t = 0; t < seconds - step / 2; t += step) Frame(step);
        }

        /// <summary>A trigger contact between two objects: OnTriggerEnter, Stay or Exit to both sides, disabled scripts included.</summary>
        public static void TriggerEnter(GameObject a, GameObject b) => Contact(a, b, "OnTriggerEnter");
        public static void TriggerStay(GameObject a, GameObject b) => Contact(a, b, "OnTriggerStay");
        public static void TriggerExit(GameObject a, GameObject b) => Contact(a, b, "OnTriggerExit");

        static void Contact(GameObject a, GameObject b, string message)
        {
            if (!a.activeInHierarchy || !b.activeInHierarchy) return;
            var ca = a.GetComponent<Collider>() ?? a.AddComponent<BoxCollider>();
            var cb = b.GetComponent<Collider>() ?? b.AddComponent<BoxCollider>();
            a.SendMessage(message, cb);
            b.SendMessage(message, ca);
        }

        /// <summary>The player clicks an OnGUI button, found by its label or, for a button without one, its style's name.</summary>
        public static void Click(string label) => clicks.Add(label);
        /// <summary>Presses handed to Input for the next frame only.</summary>
        public static void PressKey(KeyCode key) => keys.Add(key);
        public static void PressMouse(int button) => mouseButtons.Add(button);
        public static void TouchScreen(params Touch[] fingers) => touches.AddRange(fingers);

        /// <summary>Loads a new scene: every object not kept by DontDestroyOnLoad goes.</summary>
        public static void NewScene()
        {
            foreach (var go in objects.Where(o => o.transform.parent == null && !o.keep).ToList()) Object.Destroy(go);
            DestroyPending();
        }

        /// <summary>The player quits: OnApplicationQuit to every script.</summary>
        public static void Quit() { foreach (var b in components.OfType<MonoBehaviour>().ToList()) Call(b, "OnApplicationQuit"); }

        /// <summary>An object the engine knows by name, active or not (as a prefab would be found).</summary>
        public static GameObject Known(string name) => objects.FirstOrDefault(o => o.name == name && !o.destroyed);

        static IEnumerable<MonoBehaviour> Live() => components.OfType<MonoBehaviour>().Where(Runs);
        static bool Runs(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;
        static void Each(List<MonoBehaviour> list, string message) { foreach (var b in list) if (Runs(b)) Call(b, message); }

        /// <summary>Calls a message on one script, any access; with the argument when the method takes one, without when it takes none.</summary>
        internal static void Call(Component c, string message, object arg = null)
        {
            var type = c.GetType();
            if (!methods.TryGetValue((type, message), out var found))
            {
                var list = new List<MethodInfo>();
                for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == message && m.GetParameters().Length <= 1 && !m.IsGenericMethod));
                methods[(type, message)] = found = list.ToArray();
            }
            if (found.Length == 0) return;
            var method = found.FirstOrDefault(m => m.GetParameters().Length == 1 && arg != null && m.GetParameters()[0].ParameterType.IsInstanceOfType(arg))
                ?? found.FirstOrDefault(m => m.GetParameters().Length == 0) ?? found[0];
            var ps = method.GetParameters();
            object[] args = ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
            try { method.Invoke(c, args); }
            catch (TargetInvocationException e) { Errors.Add(e.InnerException); Log.Add(e.InnerException.ToString()); }
        }

        internal static void Destroy(Object obj)
        {
            if (!ReferenceEquals(obj, null) && !obj.destroyed && !pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
        }

        static void DestroyPending()
        {
            while (pendingDestroy.Count > 0)
            {
                var obj = pendingDestroy[0];
                pendingDestroy.RemoveAt(0);
                if (obj.destroyed) continue;
                if (obj is GameObject go) DestroyTree(go);
                else if (obj is Transform t) DestroyTree(t.gameObject);
                else if (obj is Component c) DestroyComponent(c);
                else obj.destroyed = true;
            }
        }

        static void DestroyTree(GameObject go)
        {
            foreach (var child in go.transform.children.ToList()) DestroyTree(child.gameObject);
            foreach (var c in go.components.ToList()) DestroyComponent(c);
            go.destroyed = true;
            go.transform.parent?.children.Remove(go.transform);
            objects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour b && b.awake)
            {
                if (b.enabled && b.gameObject.activeInHierarchy) Call(b, "OnDisable");
                Call(b, "OnDestroy");
            }
            c.destroyed = true;
            if (!(c is Transform)) c.gameObject.components.Remove(c);
            components.Remove(c);
        }

        // ---- the active state: Awake, OnEnable and OnDisable as objects come alive or go ----

        internal static void ChangeActive(GameObject root, Action change)
        {
            var tree = Tree(root).ToList();
            var before = tree.Select(o => o.activeInHierarchy).ToList();
            change();
            for (int i = 0; i < tree.Count; i++)
            {
                bool now = tree[i].activeInHierarchy;
                if (now == before[i]) continue;
                foreach (var b in tree[i].components.OfType<MonoBehaviour>().ToList())
                {
                    if (now) Wake(b);
                    else if (b.enabled && b.awake) Call(b, "OnDisable");
                }
            }
        }

        internal static void Wake(MonoBehaviour b)
        {
            if (b.destroyed) return;
            if (!b.awake) { b.awake = true; Call(b, "Awake"); }
            if (b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) Call(b, "OnEnable");
        }

        static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (var child in go.transform.children.ToList())
                foreach (var o in Tree(child.gameObject)) yield return o;
        }

        // ---- a saved scene's wiring ----

        /// <summary>
        /// Fills each null inspector reference of a new script as a saved scene holds it: a plain inactive object for a
        /// GameObject, an object carrying the component for a component, the scene's one object carrying a game script
        /// (made and wired in turn where there is none), an asset for an asset, empty arrays and strings, a named style.
        /// </summary>
        internal static void Wire(Component c)
        {
            for (var t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    if (f.GetValue(c) != null) continue;
                    var value = Made(f.FieldType, f.Name);
                    if (value != null) f.SetValue(c, value);
                }
        }

        static object Made(Type type, string name)
        {
            if (type == typeof(string)) return "";
            if (type == typeof(GUIStyle)) return new GUIStyle { name = name };
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
            if (type == typeof(GameObject)) { var go = new GameObject(name); go.SetActive(false); return go; }
            if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                if (IsGameScript(type))
                {
                    var existing = components.FirstOrDefault(x => type.IsInstanceOfType(x) && !x.destroyed);
                    if (existing != null) return existing;
                }
                if (type == typeof(Transform)) return new GameObject(name).transform;
                return new GameObject(name).AddComponent(type);
            }
            if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            {
                var asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                return asset;
            }
            return null;
        }

        static bool IsGameScript(Type type) =>
            typeof(MonoBehaviour).IsAssignableFrom(type) && type.Namespace == null && !type.IsDefined(typeof(PackageComponentAttribute), true);

        // ---- Instantiate: a copy of an object with its components' field values ----

        internal static GameObject Copy(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CopyTree(original, null, map);
            foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
                CopyFields(pair.Key, pair.Value, map);
            foreach (var b in Tree(copy).Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList()) Wake(b);
            return copy;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(parent == null ? source.name + "(Clone)" : source.name) { tag = source.tag };
            go.activeSelfField = source.activeSelf;
            if (source.transform is RectTransform sr) { var r = (RectTransform)go.AddComponent(typeof(RectTransform)); r.sizeDelta = sr.sizeDelta; r.rect = sr.rect; }
            go.transform.parent = parent;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            map[source] = go; map[source.transform] = go.transform;
            foreach (var c in source.components.Where(x => !(x is Transform)))
            {
                var nc = (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(c.GetType());
                nc.gameObject = go;
                go.components.Add(nc); components.Add(nc);
                map[c] = nc;
            }
            foreach (var child in source.transform.children) CopyTree(child.gameObject, go.transform, map);
            return go;
        }

        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (var t = from.GetType(); t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (t == typeof(MonoBehaviour)) continue;
                    var v = f.GetValue(from);
                    if (v is Object o && map.TryGetValue(o, out var mapped)) v = mapped;
                    else if (v is Object[] arr) v = arr.Select(e => e != null && map.TryGetValue(e, out var m) ? m : e).ToArray().CastArray(f.FieldType);
                    else if (v is Array a) v = a.Clone();
                    // Every field is copied, private and unserialized ones too, and a List or
                    // other class object is shared with the original; Unity's Instantiate copies
                    // serialized fields only, gives lists their own copies and leaves other fields
                    // at their initial values.
                    f.SetValue(to, v);
                }
            if (to is Behaviour b) b.enabledField = ((Behaviour)from).enabledField;
        }

        static object CastArray(this Object[] items, Type arrayType)
        {
            var result = Array.CreateInstance(arrayType.GetElementType(), items.Length);
            Array.Copy(items, result, items.Length);
            return result;
        }
    }

    public class Object
    {
        internal bool destroyed;
        string objectName = "";
        public virtual string name { get => objectName; set => objectName = value; }

        public static implicit operator bool(Object exists) => !IsNull(exists);
        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object x, Object y) => IsNull(x) && IsNull(y) || ReferenceEquals(x, y);
        public static bool operator !=(Object x, Object y) => !(x == y);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name;

        public static void Destroy(Object obj) => Engine.Destroy(obj);
        public static void DestroyObject(Object obj) => Engine.Destroy(obj);
        public static void DontDestroyOnLoad(Object target)
        {
            var go = target is Component c ? c.gameObject : target as GameObject;
            while (go != null && go.transform.parent != null) go = go.transform.parent.gameObject;
            if (go != null) go.keep = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            if (original is GameObject go) return (T)(Object)Engine.Copy(go);
            if (original is Component c)
            {
                var copy = Engine.Copy(c.gameObject);
                int index = c.gameObject.components.IndexOf(c);
                return (T)(Object)copy.components[index];
            }
            // MemberwiseClone shares reference fields, so a cloned Material shares its value table
            // with the original and a color set on one shows on both; Unity gives the copy values
            // of its own.
            var asset = (T)original.MemberwiseClone();
            asset.name = original.name + "(Clone)";
            return asset;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            if (typeof(T) == typeof(GameObject)) return Engine.objects.Where(o => o.activeInHierarchy).Cast<T>().ToArray();
            return Engine.components.Where(c => !c.destroyed && c.gameObject.activeInHierarchy).OfType<T>().ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        internal bool activeSelfField = true;
        string tagName = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get; internal set; }
        public GameObject gameObject => this;
        public string tag { get => tagName; set => tagName = value; }
        public bool activeSelf => activeSelfField;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public bool active { get => activeInHierarchy; set => SetActive(value); }
        public void SetActive(bool value)
        {
            if (activeSelf != value) Engine.ChangeActive(this, () => activeSelfField = value);
        }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType.IsInstanceOfType(transform)) return transform;
                var old = transform;
                var rect = (Transform)Activator.CreateInstance(componentType, true);
                rect.gameObject = this;
                rect.TakeOver(old);
                components[components.IndexOf(old)] = rect;
                transform = rect;
                return rect;
            }
            if (typeof(UI.Graphic).IsAssignableFrom(componentType) || typeof(UI.Selectable).IsAssignableFrom(componentType)) AddComponent(typeof(RectTransform));
            if (typeof(Joint).IsAssignableFrom(componentType) && GetComponent<Rigidbody>() == null) AddComponent(typeof(Rigidbody));
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObject = this;
            components.Add(c);
            Engine.components.Add(c);
            if (c is MonoBehaviour) Engine.Wire(c);
            if (c is MonoBehaviour b && activeInHierarchy) Engine.Wake(b);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();
        /// <summary>
        /// The object's own component is returned even when the object is inactive; Unity returns a
        /// component only from an active object.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            var own = GetComponent<T>();
            if (own != null) return own;
            foreach (var child in transform.children)
                if (child.gameObject.activeInHierarchy)
                {
                    var found = child.gameObject.GetComponentInChildren<T>();
                    if (found != null) return found;
                }
            return default;
        }

        /// <summary>
        /// Matches the whole name only, so a path such as "Parent/Child" finds nothing here;
        /// Unity's Find reads a name containing '/' as a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        /// <summary>
        /// A tag no object carries gives null in this stub, unlike Unity, which throws for a tag
        /// that is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);

        /// <summary>Sends a message by name to every script of this object.</summary>
        public void SendMessage(string methodName) => SendMessage(methodName, null);
        /// <summary>
        /// Reaches scripts on an inactive object too, and a message no script handles passes
        /// without error; Unity sends no messages to inactive objects and by default logs an error
        /// when no receiver exists.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var c in components.OfType<MonoBehaviour>().ToList()) if (!c.destroyed) Engine.Call(c, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
    }

    public class Behaviour : Component
    {
        internal bool enabledField = true;
        public bool enabled
        {
            get => enabledField;
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (this is MonoBehaviour b && gameObject.activeInHierarchy)
                {
                    if (value) Engine.Wake(b);
                    else if (b.awake) Engine.Call(b, "OnDisable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        internal void TakeOver(Transform old)
        {
            parentTransform = old.parentTransform;
            if (parentTransform != null) parentTransform.children[parentTransform.children.IndexOf(old)] = this;
            children.AddRange(old.children);
            foreach (var c in children) c.parentTransform = this;
            localPosition = old.localPosition; localRotation = old.localRotation; localScale = old.localScale;
        }

        public Transform parent { get => parentTransform; set => SetParent(value); }
        public void SetParent(Transform newParent)
        {
            if (newParent == parentTransform) return;
            var pos = position; var rot = rotation; var scale = lossyScale;
            Engine.ChangeActive(gameObject, () =>
            {
                parentTransform?.children.Remove(this);
                parentTransform = newParent;
                newParent?.children.Add(this);
            });
            position = pos; rotation = rot;
            var ps = newParent == null ? Vector3.one : newParent.lossyScale;
            localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
        }
        static float Div(float a, float b) => b == 0 ? 0 : a / b;

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        public Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);
        public Vector3 position
        {
            get => parent == null ? localPosition : parent.TransformPoint(localPosition);
            set => localPosition = parent == null ? value : parent.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * new Vector3(0, 0, 1);
        public Vector3 right => rotation * new Vector3(1, 0, 0);
        public Vector3 up => rotation * new Vector3(0, 1, 0);

        public Vector3 TransformPoint(Vector3 point)
        {
            var local = localRotation * Vector3.Scale(localScale, point) + localPosition;
            return parent == null ? local : parent.TransformPoint(local);
        }
        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var p = parent == null ? point : parent.InverseTransformPoint(point);
            var r = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(Div(r.x, localScale.x), Div(r.y, localScale.y), Div(r.z, localScale.z));
        }
        public Matrix4x4 localToWorldMatrix => parent == null ? Matrix4x4.TRS(localPosition, localRotation, localScale) : parent.localToWorldMatrix * Matrix4x4.TRS(localPosition, localRotation, localScale);
        public Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;

        public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
    }

    public class RectTransform : Transform
    {
        public Rect rect { get; set; } = new Rect(-50, -50, 100, 100);
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    }

    // ---- components ----

    public class Collider : Component { public bool isTrigger { get; set; } }
    public class BoxCollider : Collider { public Vector3 center { get; set; } }
    public class WheelCollider : Collider
    {
        public Vector3 center { get; set; }
        public float motorTorque { get; set; }
        public float radius { get; set; } = 0.5f;
        /// <summary>No physics runs: the wheel turns only at the speed the host gives it.</summary>
        public float rpm { get; set; }
        public float steerAngle { get; set; }
        public float suspensionDistance { get; set; } = 0.1f;
    }

    public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }
    public class Rigidbody : Component
    {
        public RigidbodyInterpolation interpolation { get; set; }
        public Vector3 centerOfMass { get; set; }
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
    }

    public enum ConfigurableJointMotion { Locked, Limited, Free }
    public class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
        public bool autoConfigureConnectedAnchor { get; set; } = true;
    }
    public class ConfigurableJoint : Joint
    {
        public ConfigurableJointMotion xMotion { get; set; } = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion yMotion { get; set; } = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion zMotion { get; set; } = ConfigurableJointMotion.Free;
    }
    public class HingeJoint : Joint { public bool useLimits { get; set; } }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public Transform transform => collider?.transform;
        public Vector3 point { get; set; }
    }

    public static class Physics
    {
        /// <summary>No physics scene: a ray hits nothing.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = default; return false; }
    }

    public class Renderer : Component
    {
        Material shared;
        Material[] all;
        public bool enabled { get; set; } = true;
        /// <summary>
        /// material is the same object as sharedMaterial, made on first read and shared by any
        /// reader; Unity gives a renderer its own copy the first time material is read.
        /// </summary>
        public Material material { get => shared ??= new Material { name = gameObject.name }; set => shared = value; }
        public Material sharedMaterial { get => material; set => shared = value; }
        public Material[] materials { get => all ??= new[] { material }; set => all = value; }
    }
    public class MeshRenderer : Renderer { }
    public class TextMesh : Component { public string text { get; set; } = ""; }
    public class MeshFilter : Component
    {
        Mesh current;
        public Mesh mesh { get => current ??= new Mesh(); set => current = value; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int[] triangles { get; set; } = new int[0];
        public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; triangles = new int[0]; }
    }

    public class Texture : Object { }
    public class Texture2D : Texture { public static Texture2D whiteTexture { get; } = new Texture2D { name = "white" }; }
    public class Sprite : Object { }
    public class AudioClip : Object { }

    /// <summary>Keeps what a script sets, by property name, so that it can be read back.</summary>
    public class Material : Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Color color { get => GetValue("_Color", Color.white); set => values["_Color"] = value; }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public void SetTexture(string name, Texture value) => values[name] = value;
        public Texture GetTexture(string name) => GetValue<Texture>(name, null);
        public void SetFloat(string name, float value) => values[name] = value;
        public float GetFloat(string name) => GetValue(name, 0f);
        public void SetTextureOffset(string name, Vector2 value) => values[name + "_ST.offset"] = value;
        public Vector2 GetTextureOffset(string name) => GetValue(name + "_ST.offset", Vector2.zero);
        public void SetTextureScale(string name, Vector2 value) => values[name + "_ST.scale"] = value;
        public Vector2 GetTextureScale(string name) => GetValue(name + "_ST.scale", new Vector2(1, 1));
        T GetValue<T>(string name, T otherwise) => values.TryGetValue(name, out var v) ? (T)v : otherwise;
    }

    public class Camera : Behaviour
    {
        public float far { get; set; } = 1000;
        public float fieldOfView { get; set; } = 60;
        public static Camera main => Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera");
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float pitch { get; set; } = 1;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true from the first Play on, as no clip ever ends; in Unity it turns
        /// false when the clip finishes or is stopped.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    public class AudioListener : Behaviour
    {
        public static bool pause { get; set; }
        public static float volume { get; set; } = 1;
    }

    /// <summary>Holds its parameters; no clip plays.</summary>
    public class Animator : Behaviour
    {
        readonly HashSet<string> triggers = new HashSet<string>();
        public void SetTrigger(string name) => triggers.Add(name);
        /// <summary>
        /// Answers true for any name given to SetTrigger and stays true; in Unity bools and
        /// triggers are separate parameters, and a trigger resets once a transition uses it.
        /// </summary>
        public bool GetBool(string name) => triggers.Contains(name);
    }

    // ---- values ----

    [Serializable]
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
        public static Vector2 right => new Vector2(1, 0);
        public static Vector2 up => new Vector2(0, 1);
        public static Vector2 Max(Vector2 a, Vector2 b) => new Vector2(Math.Max(a.x, b.x), Math.Max(a.y, b.y));
        public static Vector2 Min(Vector2 a, Vector2 b) => new Vector2(Math.Min(a.x, b.x), Math.Min(a.y, b.y));
        public static float Distance(Vector2 a, Vector2 b) => (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static Vector2 operator *(float d, Vector2 a) => new Vector2(a.x * d, a.y * d);
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public override string ToString() => $"({x:F2}, {y:F2})";
    }

    [Serializable]
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public float this[int index]
        {
            get => index == 0 ? x : index == 1 ? y : index == 2 ? z : throw new IndexOutOfRangeException();
            set { if (index == 0) x = value; else if (index == 1) y = value; else if (index == 2) z = value; else throw new IndexOutOfRangeException(); }
        }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);
        public static Vector3 up => new Vector3(0, 1, 0);
        public float sqrMagnitude => x * x + y * y + z * z;
        public float magnitude => (float)Math.Sqrt(sqrMagnitude);
        public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp(t, 0, 1); return a + (b - a) * t; }
        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
        public static float Angle(Vector3 from, Vector3 to)
        {
            float d = (float)Math.Sqrt(from.sqrMagnitude * to.sqrMagnitude);
            if (d < 1e-15f) return 0;
            return (float)(Math.Acos(Mathf.Clamp(Dot(from, to) / d, -1, 1)) * 180 / Math.PI);
        }
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static bool operator ==(Vector3 lhs, Vector3 rhs) => (lhs - rhs).sqrMagnitude < 1e-10f;
        public static bool operator !=(Vector3 lhs, Vector3 rhs) => !(lhs == rhs);
        public override bool Equals(object other) => other is Vector3 v && x == v.x && y == v.y && z == v.z;
        public override int GetHashCode() => (x, y, z).GetHashCode();
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    [Serializable]
    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        /// <summary>Rotates z degrees about z, then x about x, then y about y, as the engine does.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            Quaternion Axis(float deg, int i)
            {
                double h = deg * Math.PI / 360;
                var q = new Quaternion(0, 0, 0, (float)Math.Cos(h));
                if (i == 0) q.x = (float)Math.Sin(h); else if (i == 1) q.y = (float)Math.Sin(h); else q.z = (float)Math.Sin(h);
                return q;
            }
            return Axis(y, 1) * Axis(x, 0) * Axis(z, 2);
        }
        public static Quaternion Euler(Vector3 euler) => Euler(euler.x, euler.y, euler.z);

        public Vector3 eulerAngles
        {
            get
            {
                float r12 = 2 * (y * z - w * x), r02 = 2 * (x * z + w * y), r22 = 1 - 2 * (x * x + y * y);
                float r10 = 2 * (x * y + w * z), r11 = 1 - 2 * (x * x + z * z), r20 = 2 * (x * z - w * y), r00 = 1 - 2 * (y * y + z * z);
                double ex = Math.Asin(Math.Clamp(-r12, -1f, 1f)), ey, ez;
                if (Math.Abs(r12) < 0.9999f) { ey = Math.Atan2(r02, r22); ez = Math.Atan2(r10, r11); }
                else { ey = Math.Atan2(-r20, r00); ez = 0; }
                float Deg(double rad) { var d = (float)(rad * 180 / Math.PI) % 360; if (d < 0) d += 360; return Math.Abs(d - 360) < 1e-3f || Math.Abs(d) < 1e-4f ? 0 : d; }
                return new Vector3(Deg(ex), Deg(ey), Deg(ez));
            }
        }

        public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);
        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            var u = new Vector3(q.x, q.y, q.z);
            var t = 2 * Cross(u, v);
            return v + q.w * t + Cross(u, t);
        }
        static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        public override string ToString() => $"({x:F3}, {y:F3}, {z:F3}, {w:F3})";
    }

    public struct Matrix4x4
    {
        float[] m;
        float this[int r, int c] { get => m[r * 4 + c]; set => m[r * 4 + c] = value; }
        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            var r = new Matrix4x4 { m = new float[16] };
            var cx = q * new Vector3(s.x, 0, 0); var cy = q * new Vector3(0, s.y, 0); var cz = q * new Vector3(0, 0, s.z);
            for (int i = 0; i < 3; i++) { r[i, 0] = cx[i]; r[i, 1] = cy[i]; r[i, 2] = cz[i]; r[i, 3] = pos[i]; }
            r[3, 3] = 1;
            return r;
        }
        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var r = new Matrix4x4 { m = new float[16] };
            for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) for (int k = 0; k < 4; k++) r[i, j] += a[i, k] * b[k, j];
            return r;
        }
        /// <summary>The inverse of an affine matrix (rotation and scale, then translation).</summary>
        public Matrix4x4 inverse
        {
            get
            {
                double a = this[0, 0], b = this[0, 1], c = this[0, 2], d = this[1, 0], e = this[1, 1], f = this[1, 2], g = this[2, 0], h = this[2, 1], i = this[2, 2];
                double det = a * (e * i - f * h) - b * (d * i - f * g) + c * (d * h - e * g);
                var r = new Matrix4x4 { m = new float[16] };
                if (det == 0) return r;
                double[] inv = { (e * i - f * h) / det, (c * h - b * i) / det, (b * f - c * e) / det, (f * g - d * i) / det, (a * i - c * g) / det, (c * d - a * f) / det, (d * h - e * g) / det, (b * g - a * h) / det, (a * e - b * d) / det };
                for (int row = 0; row < 3; row++)
                {
                    for (int col = 0; col < 3; col++) r[row, col] = (float)inv[row * 3 + col];
                    r[row, 3] = -(r[row, 0] * this[0, 3] + r[row, 1] * this[1, 3] + r[row, 2] * this[2, 3]);
                }
                r[3, 3] = 1;
                return r;
            }
        }
        public Vector3 MultiplyPoint(Vector3 p) => new Vector3(
            this[0, 0] * p.x + this[0, 1] * p.y + this[0, 2] * p.z + this[0, 3],
            this[1, 0] * p.x + this[1, 1] * p.y + this[1, 2] * p.z + this[1, 3],
            this[2, 0] * p.x + this[2, 1] * p.y + this[2, 2] * p.z + this[2, 3]);
    }

    [Serializable]
    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color clear => new Color(0, 0, 0, 0);
        public static Color red => new Color(1, 0, 0, 1);
        public static Color white => new Color(1, 1, 1, 1);
        public static Color Lerp(Color a, Color b, float t)
        {
            t = Mathf.Clamp(t, 0, 1);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }
        public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public Vector2 min => new Vector2(x, y);
        public Vector2 max => new Vector2(x + width, y + height);
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
        public static float Repeat(float t, float length) => Clamp(t - (float)Math.Floor(t / length) * length, 0, length);
    }

    // ---- static services ----

    /// <summary>Game time, set by the frame loop.</summary>
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        /// <summary>
        /// Fixed at 0.02 and cannot be set; in Unity it is a setting, 0.02 by default.
        /// </summary>
        public static float fixedDeltaTime => 0.02f;
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    /// <summary>Held in memory; a missing key, or one saved as the other type, reads 0.</summary>
    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept in memory for the run only; Unity writes the values to storage, so they last
        /// between runs of the game.
        /// </summary>
        internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static bool HasKey(string key) => prefs.ContainsKey(key);
        public static int GetInt(string key) => prefs.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static float GetFloat(string key) => prefs.TryGetValue(key, out var v) && v is float f ? f : 0;
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static void SetFloat(string key, float value) => prefs[key] = value;
    }

    public enum KeyCode { None, UpArrow, DownArrow, LeftArrow, RightArrow, Space, Escape }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
    }

    /// <summary>No device: only the presses and touches the host hands over, for one frame.</summary>
    public static class Input
    {
        /// <summary>
        /// True only in a frame in which the host hands over touches; Unity reports whether the
        /// device supports touch at all.
        /// </summary>
        public static bool touchSupported => Engine.touches.Count > 0;
        public static int touchCount => Engine.touches.Count;
        public static Touch GetTouch(int index) => Engine.touches[index];
        public static bool GetKeyDown(KeyCode key) => Engine.keys.Contains(key);
        public static bool GetMouseButtonDown(int button) => Engine.mouseButtons.Contains(button);
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public class GUIStyle
    {
        public string name { get; set; } = "";
        public TextAnchor alignment { get; set; }
    }
    public class GUISkin : Object
    {
        readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();
        public GUIStyle GetStyle(string styleName) => styles.TryGetValue(styleName, out var s) ? s : styles[styleName] = new GUIStyle { name = styleName };
    }

    /// <summary>Draws nothing; a button is pressed only when the host has clicked it this frame.</summary>
    public static class GUI
    {
        public static GUISkin skin { get; } = new GUISkin();
        static bool Clicked(string text, GUIStyle style) =>
            Engine.clicks.Remove(text) || (text == "" && style != null && style.name != "" && Engine.clicks.Remove(style.name));
        public static bool Button(Rect position, string text, GUIStyle style) => Clicked(text, style);
        public static bool RepeatButton(Rect position, string text) => Clicked(text, null);
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static Color color { get; set; } = Color.white;
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed numbers that a script may overwrite; in Unity they report the real window size.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static bool lockCursor { get; set; }
    }

    public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, OSXPlayer, IPhonePlayer, Android }
    public static class Application
    {
        /// <summary>
        /// Always LinuxPlayer in this stub; Unity reports the platform the game is running on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static string streamingAssetsPath => System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        /// <summary>
        /// Only records the index: no scene loads and no object goes, unlike Unity, whose LoadLevel
        /// replaces the scene and destroys objects not kept by DontDestroyOnLoad.
        /// </summary>
        public static void LoadLevel(int index) => Engine.LevelRequested = index;
        public static void Quit() => Engine.QuitRequested = true;
    }

    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }
    public class QualitySettings : Object
    {
        public static QualityLevel currentLevel { get; set; } = QualityLevel.Good;
        public static float shadowDistance { get; set; } = 150;
    }

    /// <summary>
    /// Reports done at once; Unity's UnloadUnusedAssets works over the following frames and is done
    /// only when it finishes.
    /// </summary>
    public class AsyncOperation { public bool isDone => true; }
    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log.Add(message?.ToString());
    }

    /// <summary>No player is signed in: every report answers false.</summary>
    public static class Social
    {
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => callback?.Invoke(false);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex { get; internal set; } }
    public static class SceneManager
    {
        /// <summary>
        /// The last level asked for by number, 0 when none was asked for or the last request named
        /// a scene by string; Unity reports the scene actually loaded, which a load request changes
        /// only after loading.
        /// </summary>
        public static Scene GetActiveScene() => new Scene { buildIndex = Engine.LevelRequested is int i ? i : 0 };
        public static void LoadScene(int sceneBuildIndex) => Engine.LevelRequested = sceneBuildIndex;
        public static void LoadScene(string sceneName) => Engine.LevelRequested = sceneName;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour { public Color color { get; set; } = Color.white; }
    public class Text : Graphic { public string text { get; set; } = ""; }
    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1;
    }
    public class Selectable : MonoBehaviour { }
    public class Slider : Selectable { public float value { get; set; } }
}

namespace UnityEngine.SocialPlatforms { }
