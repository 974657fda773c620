// Stand-in for Unity's UI and scene namespaces: only what src/ uses.
namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
