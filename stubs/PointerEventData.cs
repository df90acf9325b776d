// Stand-in for UnityEngine.EventSystems.PointerEventData: the pointer's screen position.
namespace UnityEngine.EventSystems
{
	public class PointerEventData : BaseEventData
	{
		public Vector2 position;
	}
}
