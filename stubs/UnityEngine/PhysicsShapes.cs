// Stand-in for the Unity engine (no Unity here): the plain shapes of its physics. A collider is an
// axis-aligned box or a sphere around its object.
using System;

namespace UnityEngine
{
	internal static class PhysicsShapes
	{
		static Vector3 Closest(Bounds b, Vector3 p)
		{
			Vector3 min = b.min, max = b.max;
			return new Vector3(Mathf.Clamp(p.x, min.x, max.x), Mathf.Clamp(p.y, min.y, max.y), Mathf.Clamp(p.z, min.z, max.z));
		}

		internal static bool SphereTouches(Collider c, Vector3 center, float radius)
		{
			SphereCollider s = c as SphereCollider;
			if (s != null) return Vector3.Distance(s.bounds.center, center) <= s.worldRadius + radius;
			return Vector3.Distance(Closest(c.bounds, center), center) <= radius;
		}

		// Whether the two shapes overlap, each grown by the margin.
		internal static bool Overlap(Collider a, Collider b, float margin)
		{
			SphereCollider sa = a as SphereCollider, sb = b as SphereCollider;
			if (sa != null) return SphereTouches(b, sa.bounds.center, sa.worldRadius + 2 * margin);
			if (sb != null) return SphereTouches(a, sb.bounds.center, sb.worldRadius + 2 * margin);
			Bounds x = a.bounds, y = b.bounds;
			Vector3 d = x.center - y.center, e = x.extents + y.extents;
			return Math.Abs(d.x) < e.x + 2 * margin && Math.Abs(d.y) < e.y + 2 * margin && Math.Abs(d.z) < e.z + 2 * margin;
		}

		// The distance along a unit direction to where the ray enters the shape; as in Unity, a ray that
		// starts inside a shape does not hit it.
		internal static bool RayHits(Collider c, Vector3 origin, Vector3 dir, out float t)
		{
			t = 0;
			SphereCollider s = c as SphereCollider;
			if (s != null)
			{
				Vector3 oc = origin - s.bounds.center;
				float r = s.worldRadius, b = Vector3.Dot(oc, dir), q = oc.sqrMagnitude - r * r;
				if (q <= 0) return false;
				float disc = b * b - q;
				if (b > 0 || disc < 0) return false;
				t = -b - (float)Math.Sqrt(disc);
				return true;
			}
			Bounds box = c.bounds;
			float near = 0, far = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float o = i == 0 ? origin.x : i == 1 ? origin.y : origin.z;
				float d = i == 0 ? dir.x : i == 1 ? dir.y : dir.z;
				float lo = i == 0 ? box.min.x : i == 1 ? box.min.y : box.min.z;
				float hi = i == 0 ? box.max.x : i == 1 ? box.max.y : box.max.z;
				if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) return false; continue; }
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				if (t1 > t2) { float tmp = t1; t1 = t2; t2 = tmp; }
				near = Math.Max(near, t1); far = Math.Min(far, t2);
				if (near > far) return false;
			}
			t = near;
			return near > 0;
		}
	}
}
