// Stand-in for the Unity engine's scene loading: it only records the scene name last asked for.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string LastLoaded;

    public static void LoadScene(string sceneName) { LastLoaded = sceneName; }
}
