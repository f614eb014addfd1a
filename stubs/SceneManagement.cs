// Stand-in for the engine's scene manager (namespace UnityEngine.SceneManagement). It shares the
// current scene with Application.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() => new Scene { name = Application.loadedLevelName };
		public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
	}
}
