// Stand-in for UnityEngine.Quaternion: only the identity rotation is used.
namespace UnityEngine
{
	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity => new Quaternion { w = 1 };
	}
}
