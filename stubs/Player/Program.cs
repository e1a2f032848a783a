// Stand-in for the Unity player: loads the scene and plays it from commands typed or piped in, one a
// line; at the end of the input it saves PlayerPrefs, as Unity does on quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    static readonly Dictionary<string, Vector2> Directions = new Dictionary<string, Vector2>
    {
        ["left"] = new Vector2(-1, 0), ["right"] = new Vector2(1, 0), ["up"] = new Vector2(0, 1), ["down"] = new Vector2(0, -1),
    };

    public static void Main()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Scene.Load();
        string line;
        while ((line = Console.ReadLine()) != null)
            Do(line);
        PlayerPrefs.Save();
    }

    /// <summary>Runs one command: swipe left|right|up|down, tap NAME, doubletap NAME, wait SECONDS, show NAME.</summary>
    public static void Do(string line)
    {
        var words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1].Trim() : "";
        var target = PlayerLoop.Named(argument);
        switch (words[0])
        {
            case "":
                return;
            case "swipe" when Directions.TryGetValue(argument, out var direction):
                float reach = Screen.height * 0.4f;
                var centre = new Vector2(Screen.width / 2f, Screen.height / 2f);
                // A swipe is one Began touch at the centre, followed the next frame by an Ended
                // touch 40% of the screen height away, with no Moved touches in between; Unity
                // reports Moved phases while a finger travels.
                PlayerLoop.Frame(new[] { new Touch { phase = TouchPhase.Began, position = centre } });
                PlayerLoop.Frame(new[] { new Touch { phase = TouchPhase.Ended, position = centre + new Vector2(direction.x * reach, direction.y * reach) } });
                return;
            case "tap" when target != null:
                Tap(target);
                return;
            case "doubletap" when target != null:
                Tap(target);
                Tap(target);
                return;
            case "wait" when float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds):
                for (int i = 0; i < Math.Round(seconds * 60); i++)
                    PlayerLoop.Frame();
                return;
            case "show" when target != null:
                Console.WriteLine(Show(target));
                return;
        }
        Console.WriteLine("unknown command or name: " + line);
    }

    static void Tap(GameObject target)
    {
        PlayerLoop.Frame(press: target);
        PlayerLoop.Frame(release: target);
    }

    static string Show(GameObject target)
    {
        string shown = target.name + (target.activeSelf ? ": active" : ": inactive");
        var text = target.GetComponent<Text>();
        if (text != null)
            shown += $", text \"{text.text}\"{(text.enabled ? "" : " (hidden)")} {text.color}";
        var image = target.GetComponent<Image>();
        if (image != null)
            shown += ", image " + image.color;
        var sprite = target.GetComponent<SpriteRenderer>();
        if (sprite != null)
            shown += $", sprite {sprite.sprite?.name ?? "none"} {sprite.color}";
        var light = target.GetComponent<Light>();
        if (light != null)
            shown += $", light {light.color} intensity {light.intensity}";
        var rect = target.GetComponent<RectTransform>();
        if (rect != null)
            shown += $", offsets ({rect.offsetMin.x}, {rect.offsetMin.y}) ({rect.offsetMax.x}, {rect.offsetMax.y})";
        var music = target.GetComponent<AudioSource>();
        if (music != null)
            shown += music.mute ? ", music muted" : ", music playing";
        var q = target.transform.rotation;
        float z = MathF.Atan2(2 * (q.w * q.z + q.x * q.y), 1 - 2 * (q.y * q.y + q.z * q.z)) * 180 / MathF.PI;
        return shown + $", rotation z {Math.Round((z + 360) % 360, 1)}";
    }
}
