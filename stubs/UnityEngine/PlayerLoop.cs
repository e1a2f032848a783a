// Stand-in for the Unity engine's host part, what its player loop and scene loading do: Awake,
// Start and Update messages, coroutines, a frame's input and time, mouse presses on objects, and
// the scene's references filled by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        class Routine
        {
            public IEnumerator Steps;
            public int Frame;
            public float WakeAt;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static int frame;

        /// <summary>Empties the scene and sets the clock back, as a new start of the game does.</summary>
        public static void Reset()
        {
            GameObject.All.Clear();
            routines.Clear();
            frame = 0;
            Time.time = 0;
        }

        /// <summary>The first object of that name, active or not.</summary>
        public static GameObject Named(string name) => GameObject.All.FirstOrDefault(o => o.name == name);

        /// <summary>
        /// Fills each unset public field of the behaviour whose type is GameObject or a component with
        /// the object named like the field, made, with that component, where there is none.
        /// </summary>
        public static void Bind(MonoBehaviour behaviour)
        {
            foreach (var field in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                bool isComponent = field.FieldType.IsSubclassOf(typeof(Component));
                if (field.GetValue(behaviour) != null || !(isComponent || field.FieldType == typeof(GameObject)))
                    continue;
                var target = Named(field.Name) ?? new GameObject(field.Name);
                field.SetValue(behaviour, !isComponent ? target
                    : target.Components.FirstOrDefault(field.FieldType.IsInstanceOfType) ?? target.AddComponent(field.FieldType));
            }
        }

        /// <summary>
        /// One frame: the touches and a press or release on an object are what input reports in it;
        /// Start where it is due, then OnMouseDown and OnMouseUp, Update and the coroutines due; then
        /// time moves on 1/60 s.
        /// </summary>
        public static void Frame(Touch[] touches = null, GameObject press = null, GameObject release = null)
        {
            Input.touches = touches ?? new Touch[0];
            Input.mouseDown = press != null;
            foreach (var behaviour in Behaviours())
                if (Live(behaviour) && !behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            Send(press, "OnMouseDown");
            Send(release, "OnMouseUp");
            foreach (var behaviour in Behaviours())
                if (Live(behaviour) && behaviour.started)
                    Call(behaviour, "Update");
            foreach (var routine in routines.ToList())
                if (routine.Frame < frame && Time.time >= routine.WakeAt)
                    Step(routine);
            Input.touches = new Touch[0];
            Input.mouseDown = false;
            frame++;
            Time.time += Time.deltaTime;
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            if (behaviour.awake)
                return;
            behaviour.awake = true;
            Call(behaviour, "Awake");
        }

        internal static void Run(IEnumerator steps) => Step(new Routine { Steps = steps });

        static void Step(Routine routine)
        {
            routines.Remove(routine);
            if (!routine.Steps.MoveNext())
                return;
            routine.Frame = frame;
            routine.WakeAt = routine.Steps.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
            routines.Add(routine);
        }

        static List<MonoBehaviour> Behaviours() => GameObject.All.SelectMany(o => o.Components.OfType<MonoBehaviour>()).ToList();

        static bool Live(MonoBehaviour behaviour) => behaviour.enabled && behaviour.gameObject.activeSelf;

        static void Send(GameObject target, string message)
        {
            if (target != null && target.activeSelf)
                foreach (var behaviour in target.Components.OfType<MonoBehaviour>().Where(Live).ToList())
                    Call(behaviour, message);
        }

        static void Call(MonoBehaviour behaviour, string message) =>
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                ?.Invoke(behaviour, null);
    }
}
