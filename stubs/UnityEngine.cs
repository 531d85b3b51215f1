// Stand-in for the Unity engine: only what GameManager and its host use.
using System;
namespace UnityEngine
{
    public class MonoBehaviour { }
    public class SerializeField : Attribute { }
    public class GameObject
    {
        public bool activeSelf;
        public void SetActive(bool value) { activeSelf = value; }
    }
    public static class Time { public static float timeScale = 1; }
    public enum KeyCode { None, Escape }
    public static class Input
    {
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
    }
}
namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex; public string name; }
    public static class SceneManager
    {
        static string[] buildScenes = { "game", "gameover" };
        static int active;
        public static Action sceneLoaded;
        public static Scene GetActiveScene() { return new Scene { buildIndex = active, name = buildScenes[active] }; }
        /// <summary>
        /// Loads at once and calls sceneLoaded with no arguments, unlike Unity, which finishes
        /// loading in the next frame.
        /// </summary>
        public static void LoadScene(int buildIndex) { active = buildIndex; sceneLoaded(); }
        public static void LoadScene(string name) { LoadScene(Array.IndexOf(buildScenes, name)); }
    }
}
