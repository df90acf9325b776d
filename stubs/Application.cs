// Stand-in for UnityEngine.Application: the index of the loaded scene.
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel => SceneManager.GetActiveScene().buildIndex;
	}
}
