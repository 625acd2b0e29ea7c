// Stand-in for the Unity engine (a host program, not rebuilt here): the scene objects, the component
// life cycle and the frame loop that the game's scripts use. PlayerLoop is the host's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) { go.DestroyTree(); }
            else if (obj is Component c && c.gameObject != null) { c.gameObject.components.Remove(c); }
            // The object is destroyed at once here, whereas Unity delays the actual destruction
            // until after the current frame's update loop.
            obj.destroyed = true;
        }

        /// <summary>As in Unity, a destroyed object equals null.</summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.destroyed, yNull = ReferenceEquals(y, null) || y.destroyed;
            return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return other is Object o && this == o;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Does nothing here, whereas Unity keeps the target alive when a new scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // The copy gets fresh components of the same types, without their field values or the
            // original's children, while Unity copies the whole hierarchy with its serialized
            // values. An original that is not a GameObject fails the cast here, while Unity clones
            // it too.
            return (T)(Object)((GameObject)(Object)original).Clone(parent);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return ((GameObject)original).Clone(parent);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        internal bool started;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal void Call(string method)
        {
            for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) { continue; }
                // As in Unity, an exception in a message is logged and the frame goes on.
                try { m.Invoke(this, null); } catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
                return;
            }
        }
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform _parent;

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform p)
        {
            if (_parent != null) { _parent.children.Remove(this); }
            _parent = p;
            if (p != null) { p.children.Add(this); }
        }

        internal List<Transform> Children { get { return children; } }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform { gameObject = this, name = name };
            if (inScene) { scene.Add(this); }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (c is MonoBehaviour mb) { mb.Call("Awake"); }
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
            {
                if (c is T t) { return t; }
            }
            return null;
        }

        public static GameObject Find(string name)
        {
            return scene.Find(go => go.name == name);
        }

        /// <summary>Calls the named method, public or not, on every component that has it.</summary>
        public void SendMessage(string methodName, object value)
        {
            // When no component has the method, nothing happens here, whereas Unity by default
            // logs an error.
            foreach (Component c in components.ToArray())
            {
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { value.GetType() }, null);
                if (m != null) { m.Invoke(c, new[] { value }); }
            }
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject go = new GameObject(name + "(Clone)");
            foreach (Component c in components) { go.AddComponent(c.GetType()); }
            go.transform.SetParent(parent);
            return go;
        }

        internal void DestroyTree()
        {
            foreach (Transform child in transform.Children.ToArray()) { child.gameObject.DestroyTree(); }
            transform.SetParent(null);
            foreach (Component c in components) { c.destroyed = true; }
            components.Clear();
            destroyed = true;
            scene.Remove(this);
        }
    }

    /// <summary>
    /// The host's part: runs frames (Start before a component's first frame, then Update on every
    /// component), presses a key for one frame and clears the scene between runs.
    /// </summary>
    public static class PlayerLoop
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static void PressKey(KeyCode key)
        {
            pressed.Add(key);
        }

        public static void RunFrame()
        {
            // deltaTime is fixed at 1/30 s every frame, while Unity measures the time since the
            // previous frame.
            Time.deltaTime = 1f / 30f;
            down.Clear();
            down.UnionWith(pressed);
            pressed.Clear();
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject go in GameObject.scene.ToArray())
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb) { live.Add(mb); }
                }
            }
            foreach (MonoBehaviour mb in live)
            {
                if (!mb.started && mb.gameObject.components.Contains(mb)) { mb.started = true; mb.Call("Start"); }
            }
            foreach (MonoBehaviour mb in live)
            {
                if (mb.gameObject.components.Contains(mb)) { mb.Call("Update"); }
            }
            down.Clear();
        }

        /// <summary>Destroys every object and sets the engine's state back as at launch.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.scene.ToArray()) { go.DestroyTree(); }
            pressed.Clear();
            Application.Reset();
        }
    }
}
