// Stand-in for UnityEngine.SceneManagement.SceneManager: loading a scene destroys every object and
// makes its index active; the objects of the new scene are built by whoever plays the engine.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		private static Scene active;

		public static Scene GetActiveScene() => active;

		public static void LoadScene(int sceneBuildIndex)
		{
			foreach (GameObject go in GameObject.all.ToArray())
				Object.Destroy(go);
			active = new Scene { buildIndex = sceneBuildIndex };
		}
	}
}
