// Stand-in for UnityEngine.Events.UnityEvent: Invoke calls the listeners in the order added.
namespace UnityEngine.Events
{
	public class UnityEvent
	{
		private UnityAction calls;

		public void AddListener(UnityAction call)
		{
			calls += call;
		}

		public void Invoke()
		{
			calls?.Invoke();
		}
	}
}
