// Stand-in for the Unity engine, which is not on these machines: its UI text and scene loading.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
        public string name;
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static Scene GetActiveScene() => new Scene { buildIndex = Laufzeit.aktiveSzene, name = Laufzeit.szenen[Laufzeit.aktiveSzene] };
        public static void LoadScene(string name) => LoadScene(Laufzeit.szenen.IndexOf(name));
        public static void LoadScene(int index) => Laufzeit.geplanteSzene = index;
        internal static void Geladen() => sceneLoaded?.Invoke(GetActiveScene(), LoadSceneMode.Single);
    }
}
