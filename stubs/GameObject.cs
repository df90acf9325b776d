// Stand-in for UnityEngine.GameObject: components, tag, the active state with the engine's
// messages, SendMessage, and the list of every object in the loaded scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public string tag;

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			if (activeSelf)
				MonoBehaviour.Enable(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			if (!includeInactive && !activeSelf)
				return new T[0];
			return components.OfType<T>().Concat(transform.children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>(includeInactive))).ToArray();
		}

		public bool CompareTag(string tag) => this.tag == tag;

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			activeSelf = value;
			foreach (Component component in components.ToArray())
			{
				if (value)
					MonoBehaviour.Enable(component);
				else if (component is Behaviour behaviour && behaviour.enabled)
					MonoBehaviour.Send(component, "OnDisable");
			}
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
				MonoBehaviour.Send(component, methodName, value);
		}
	}
}
