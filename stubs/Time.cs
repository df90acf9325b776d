// Stand-in for UnityEngine.Time: deltaTime, and Frame, which plays one engine frame: Start once for
// each live behaviour that has not started, then Update for each started one.
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			MonoBehaviour[] behaviours = GameObject.all.SelectMany(go => go.components).OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour.live && !behaviour.started)
				{
					behaviour.started = true;
					MonoBehaviour.Send(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour.live && behaviour.started)
					MonoBehaviour.Send(behaviour, "Update");
			}
		}
	}
}
