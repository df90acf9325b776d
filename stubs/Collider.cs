// Stand-in for UnityEngine.Collider: a box of the given size centred on its object.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = new Vector3(1, 1, 1);

		public Bounds bounds => new Bounds { center = transform.position, size = size };
	}
}
