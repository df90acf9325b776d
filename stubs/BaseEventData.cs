// Stand-in for UnityEngine.EventSystems.BaseEventData: what an event trigger hands its handlers.
namespace UnityEngine.EventSystems
{
	public class BaseEventData
	{
	}
}
