// Stand-in for the engine's UnityEngine.MeshFilter (see README): holds the mesh a renderer shows.
namespace UnityEngine
{
	/// <summary>
	/// The component that holds a mesh. mesh gives this filter its own copy of the shared mesh the first
	/// time (a new empty mesh when there is none) and keeps using it.
	/// </summary>
	public class MeshFilter : Component
	{
		Mesh ownMesh;

		public Mesh sharedMesh { get; set; }

		public Mesh mesh
		{
			get
			{
				if (sharedMesh == null || sharedMesh != ownMesh)
				{
					ownMesh = sharedMesh != null ? sharedMesh.Copy(sharedMesh.name + " Instance") : new Mesh();
					sharedMesh = ownMesh;
				}
				return ownMesh;
			}
			set
			{
				ownMesh = value;
				sharedMesh = value;
			}
		}
	}
}
