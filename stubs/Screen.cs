// Stand-in for UnityEngine.Screen: the device's height in pixels, set by whoever plays the engine.
namespace UnityEngine
{
	public static class Screen
	{
		public static int height = 1080;
	}
}
