// Stand-in for UnityEngine.Collision: the type only.
namespace UnityEngine
{
	public class Collision
	{
	}
}
