using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    /// <summary>A first start: no saved keys, the scene loaded and its first frame run.</summary>
    public static void Start()
    {
        PlayerPrefs.DeleteAll();
        Scene.Load();
    }

    public static GameObject Object(string name) => PlayerLoop.Named(name);
    public static Text Text(string name) => PlayerLoop.Named(name).GetComponent<Text>();
    public static void Play(params string[] commands)
    {
        foreach (var command in commands)
            Program.Do(command);
    }
}
