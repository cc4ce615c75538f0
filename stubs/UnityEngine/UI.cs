// Stand-in for UnityEngine.UI and UnityEngine.SceneManagement (not Unity's code): a Text and a
// Button that print their changes, and scene loading through the stand-in engine.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        string current;
        public Color color;

        public string text
        {
            get { return current; }
            set
            {
                if (value != current && Shown)
                    Engine.Print("[text] " + gameObject.name + ": " + value);
                current = value;
            }
        }
    }

    public class Button : Component
    {
        bool canTap = true;

        public bool interactable
        {
            get { return canTap; }
            set
            {
                if (value != canTap && Shown)
                    Engine.Print((value ? "[tappable] " : "[untappable] ") + gameObject.name);
                canTap = value;
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Loads the named scene at the end of the frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }
    }
}
