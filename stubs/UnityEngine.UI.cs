// Part of the engine stand-in (see UnityEngine.cs): the two UI components that the scripts read and set.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Sprite overrideSprite;
    }
}
