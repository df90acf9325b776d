// Stand-in for UnityEngine.UI.Button: a click is onClick.Invoke(), as a touch on it would be.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public UnityEvent onClick = new UnityEvent();
		public bool interactable = true;
	}
}
