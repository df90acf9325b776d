// Stand-in for UnityEngine.Rigidbody: velocity is kept, no physics runs.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}
}
