// Plain stand-in for the Unity engine's UI and scene namespaces.
namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static object loadedScene;

        public static void LoadScene(int sceneBuildIndex) => loadedScene = sceneBuildIndex;
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
