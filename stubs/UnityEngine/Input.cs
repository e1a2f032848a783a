// Stand-in for the Unity engine: input, time, screen, log and the coroutine wait. The host part
// (PlayerLoop) sets what they report for each frame.
using System;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Ended
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        internal static bool mouseDown;

        public static Touch[] touches { get; internal set; } = new Touch[0];

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; } = 1f / 60;
    }

    public static class Screen
    {
        public static int width { get; set; }
        public static int height { get; set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
