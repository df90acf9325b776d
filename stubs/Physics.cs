// Stand-in for UnityEngine.Physics: SphereCast straight down only. It hits the top of the highest
// non-trigger collider under the origin (its bounds widened by the radius) that does not already
// hold the origin.
using System;

namespace UnityEngine
{
	public static class Physics
	{
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			bool hit = false;
			foreach (GameObject go in GameObject.all)
			{
				Collider collider = go.GetComponent<Collider>();
				if (!go.activeSelf || collider == null || collider.isTrigger)
					continue;
				Vector3 offset = origin - collider.bounds.center, half = collider.bounds.size * 0.5f;
				float top = collider.bounds.center.y + half.y;
				bool holdsOrigin = Math.Abs(offset.x) <= half.x && Math.Abs(offset.y) <= half.y && Math.Abs(offset.z) <= half.z;
				if (holdsOrigin || top > origin.y || Math.Abs(offset.x) > half.x + radius || Math.Abs(offset.z) > half.z + radius || (hit && top <= hitInfo.point.y))
					continue;
				hitInfo.point = new Vector3(origin.x, top, origin.z);
				hit = true;
			}
			return hit;
		}
	}
}
