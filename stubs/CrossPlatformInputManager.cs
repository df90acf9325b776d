// Stand-in for the standard assets' CrossPlatformInputManager: the axes that the on-screen joystick
// sets, here set with SetAxis by whoever plays the engine.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		private static Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string name)
		{
			axes.TryGetValue(name, out float value);
			return value;
		}

		public static void SetAxis(string name, float value)
		{
			axes[name] = value;
		}
	}
}
