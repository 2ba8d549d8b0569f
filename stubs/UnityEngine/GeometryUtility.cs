// Stand-in for the engine's UnityEngine.GeometryUtility (see README): real math, no engine.
namespace UnityEngine
{
	public class GeometryUtility
	{
		/// <summary>The planes of the camera's view frustum.</summary>
		public static Plane[] CalculateFrustumPlanes(Camera camera)
		{
			return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix);
		}

		/// <summary>The six planes of a world-to-clip-space matrix's frustum, normals inwards: left, right, bottom, top, near, far.</summary>
		public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
		{
			Vector4 x = worldToProjectionMatrix.GetRow(0), y = worldToProjectionMatrix.GetRow(1);
			Vector4 z = worldToProjectionMatrix.GetRow(2), w = worldToProjectionMatrix.GetRow(3);
			return new Plane[] { ToPlane(w + x), ToPlane(w - x), ToPlane(w + y), ToPlane(w - y), ToPlane(w + z), ToPlane(w - z) };
		}

		static Plane ToPlane(Vector4 p)
		{
			float n = new Vector3(p.x, p.y, p.z).magnitude;
			return new Plane(new Vector3(p.x, p.y, p.z), p.w / n);
		}

		/// <summary>False when the box lies wholly on the back side of any plane; true otherwise.</summary>
		public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
		{
			Vector3 c = bounds.center, e = bounds.extents;
			for (int i = 0; i < planes.Length; i++)
			{
				Vector3 n = planes[i].normal;
				float reach = Mathf.Abs(n.x) * e.x + Mathf.Abs(n.y) * e.y + Mathf.Abs(n.z) * e.z;
				if (planes[i].GetDistanceToPoint(c) + reach < 0f) return false;
			}
			return true;
		}
	}
}
