// Stand-in for UnityEngine.UI: an Image shows a sprite, tinted by its colour; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite { get; set; }

        public Color color { get; set; }
    }
}
