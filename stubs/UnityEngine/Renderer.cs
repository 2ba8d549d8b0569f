// Stand-in for the engine's UnityEngine.Renderer (see README): keeps its settings and materials; bounds follow mesh and transform; draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// What draws a GameObject. Nothing is drawn: it keeps its materials and settings, its bounds are
	/// its MeshFilter's mesh bounds moved into the world, and it counts as visible while an enabled
	/// camera's view holds those bounds.
	/// </summary>
	public class Renderer : Component
	{
		Material[] shared = new Material[0];
		readonly HashSet<Material> instances = new HashSet<Material>();
		bool rendererEnabled = true;

		public bool enabled { get { return rendererEnabled; } set { rendererEnabled = value; } }
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		public bool useLightProbes { get; set; }
		public Transform lightProbeAnchor { get; set; }
		public int lightmapIndex { get; set; } = -1;
		public Vector4 lightmapTilingOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
		internal MaterialPropertyBlock propertyBlock { get; private set; }
		internal int renderedMaterialIndex { get; private set; } = -1;

		/// <summary>Only StaticBatchingUtility makes static batches, and nothing here calls it.</summary>
		public bool isPartOfStaticBatch { get { return false; } }

		public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }
		public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }

		public Material sharedMaterial
		{
			get { return shared.Length > 0 ? shared[0] : null; }
			set
			{
				if (shared.Length == 0)
				{
					shared = new Material[1];
				}
				shared[0] = value;
			}
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])shared.Clone(); }
			set { shared = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		/// <summary>The first material, copied for this renderer alone the first time it is read.</summary>
		public Material material
		{
			get
			{
				Instance(0);
				return sharedMaterial;
			}
			set { sharedMaterial = value; }
		}

		/// <summary>All materials, each copied for this renderer alone the first time they are read.</summary>
		public Material[] materials
		{
			get
			{
				for (int i = 0; i < shared.Length; i++)
				{
					Instance(i);
				}
				return sharedMaterials;
			}
			set { sharedMaterials = value; }
		}

		void Instance(int index)
		{
			Material source = index < shared.Length ? shared[index] : null;
			if (source != null && !instances.Contains(source))
			{
				Material copy = new Material(source);
				copy.name = source.name + " (Instance)";
				instances.Add(copy);
				shared[index] = copy;
			}
		}

		/// <summary>The mesh's bounds (a point at the position when there is no mesh) as a world box.</summary>
		public Bounds bounds
		{
			get
			{
				MeshFilter filter = GetComponent<MeshFilter>();
				Mesh mesh = filter != null ? filter.sharedMesh : null;
				Matrix4x4 m = localToWorldMatrix;
				if (mesh == null)
				{
					return new Bounds(m.MultiplyPoint3x4(Vector3.zero), Vector3.zero);
				}
				Bounds local = mesh.bounds;
				Bounds world = new Bounds(m.MultiplyPoint3x4(local.center), Vector3.zero);
				for (int i = 0; i < 8; i++)
				{
					Vector3 e = local.extents;
					Vector3 corner = local.center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z);
					world.Encapsulate(m.MultiplyPoint3x4(corner));
				}
				return world;
			}
		}

		/// <summary>Enabled, on an active GameObject, and inside some enabled camera's view.</summary>
		public bool isVisible
		{
			get
			{
				if (!enabled || !gameObject.activeInHierarchy)
				{
					return false;
				}
				Bounds box = bounds;
				foreach (Camera camera in Camera.allCameras)
				{
					if (GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix), box))
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>Nothing is drawn; the property block is kept for the renderer's materials.</summary>
		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
			propertyBlock = properties;
		}

		/// <summary>Nothing is drawn; the material index asked for is kept.</summary>
		public void Render(int material)
		{
			renderedMaterialIndex = material;
		}
	}
}
