// Stand-in for UnityEngine.Object (the engine is not here): name, the scene search, Destroy, and
// the engine's rule that a destroyed object compares equal to null.
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static T FindObjectOfType<T>() where T : Object
		{
			return GameObject.all.Where(go => go.activeSelf).SelectMany(go => go.components).OfType<T>().FirstOrDefault();
		}

		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject go)
			{
				GameObject.all.Remove(go);
				go.components.ForEach(component => component.destroyed = true);
			}
			else if (obj is Component component)
				component.gameObject.components.Remove(component);
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object other) => base.Equals(other);

		public override int GetHashCode() => base.GetHashCode();
	}
}
