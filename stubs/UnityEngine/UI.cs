// Stand-in for the Unity engine's UI components (UnityEngine.UI) and for the SceneManagement
// namespace that Spin.cs imports and calls nothing in.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Image : Behaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Scrollbar : Behaviour
    {
        public float size;
        public ColorBlock colors;
    }

    public struct ColorBlock
    {
        public Color normalColor;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
