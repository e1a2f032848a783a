// Stand-in for the Unity engine: game objects and the components the game's scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> All = new List<GameObject>();
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            AddComponent<Transform>();
            All.Add(this);
        }

        public bool activeSelf { get; private set; }
        public GameObject gameObject => this;
        public Transform transform => GetComponent<Transform>();

        public static GameObject Find(string name) => All.FirstOrDefault(o => o.activeSelf && o.name == name);

        /// <summary>Behaviours not yet awake wake when their object first becomes active, as in Unity.</summary>
        public void SetActive(bool value)
        {
            // Unity also sends OnEnable when an object is activated and OnDisable when it is
            // deactivated; this stub sends neither.
            activeSelf = value;
            if (value)
                foreach (var behaviour in Components.OfType<MonoBehaviour>().ToList())
                    PlayerLoop.Awake(behaviour);
        }

        public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            Components.Add(component);
            if (activeSelf && component is MonoBehaviour behaviour)
                PlayerLoop.Awake(behaviour);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;

        public void StartCoroutine(IEnumerator routine) => PlayerLoop.Run(routine);
    }

    public class Transform : Component
    {
        public Quaternion rotation { get; set; } = new Quaternion(0, 0, 0, 1);

        public void Rotate(float x, float y, float z) => rotation *= Quaternion.Euler(x, y, z);
    }

    /// <summary>
    /// Adding this keeps the plain Transform that every object already gets, so transform still
    /// returns that Transform; in Unity a RectTransform replaces the Transform.
    /// </summary>
    public class RectTransform : Transform
    {
        public Vector2 offsetMin { get; set; }
        public Vector2 offsetMax { get; set; }
    }

    public class SpriteRenderer : Component
    {
        public Color color = new Color(1, 1, 1, 1);
        public Sprite sprite;
    }

    public class Sprite : Object
    {
    }

    public class Light : Behaviour
    {
        public Color color = new Color(1, 1, 1, 1);
        public float intensity = 1;
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
    }
}
