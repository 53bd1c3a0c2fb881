// Stand-in for Unity's UnityEngine.TextAsset, so the scripts run outside the engine: the text of a resource file.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text;

        public TextAsset(string text)
        {
            this.text = text;
        }
    }
}
