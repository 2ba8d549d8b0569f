// Stand-in for the engine's UnityEngine.Mesh (see README): keeps its data; bounds, normals and combining compute.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Vertex data and index lists, one a submesh. The array properties hand out and take copies.
	/// uv1 and uv2 are one UV set under two names.
	/// </summary>
	public class Mesh : Object
	{
		Vector3[] meshVertices = new Vector3[0];
		Vector3[] meshNormals = new Vector3[0];
		Vector4[] meshTangents = new Vector4[0];
		Vector2[] meshUv = new Vector2[0];
		Vector2[] meshUv2 = new Vector2[0];
		Color[] meshColors = new Color[0];
		BoneWeight[] meshBoneWeights = new BoneWeight[0];
		Matrix4x4[] meshBindposes = new Matrix4x4[0];
		List<int[]> indices = new List<int[]> { new int[0] };
		List<MeshTopology> topologies = new List<MeshTopology> { MeshTopology.Triangles };

		public Mesh()
		{
		}

		public Vector3[] vertices { get { return (Vector3[])meshVertices.Clone(); } set { meshVertices = Copy(value); } }
		public Vector3[] normals { get { return (Vector3[])meshNormals.Clone(); } set { meshNormals = Copy(value); } }
		public Vector4[] tangents { get { return (Vector4[])meshTangents.Clone(); } set { meshTangents = Copy(value); } }
		public Vector2[] uv { get { return (Vector2[])meshUv.Clone(); } set { meshUv = Copy(value); } }
		public Vector2[] uv1 { get { return uv2; } set { uv2 = value; } }
		public Vector2[] uv2 { get { return (Vector2[])meshUv2.Clone(); } set { meshUv2 = Copy(value); } }
		public Color[] colors { get { return (Color[])meshColors.Clone(); } set { meshColors = Copy(value); } }
		public Color32[] colors32 { get { return Array.ConvertAll(meshColors, c => (Color32)c); } set { meshColors = value == null ? new Color[0] : Array.ConvertAll(value, c => (Color)c); } }
		public BoneWeight[] boneWeights { get { return (BoneWeight[])meshBoneWeights.Clone(); } set { meshBoneWeights = Copy(value); } }
		public Matrix4x4[] bindposes { get { return (Matrix4x4[])meshBindposes.Clone(); } set { meshBindposes = Copy(value); } }
		public Bounds bounds { get; set; }
		public int vertexCount { get { return meshVertices.Length; } }
		public bool isReadable { get { return true; } }
		internal bool isDynamic { get; private set; }
		internal bool isOptimized { get; private set; }

		static T[] Copy<T>(T[] value)
		{
			return value == null ? new T[0] : (T[])value.Clone();
		}

		/// <summary>More submeshes get empty index lists; fewer drop the last ones.</summary>
		public int subMeshCount
		{
			get { return indices.Count; }
			set
			{
				while (indices.Count < value)
				{
					indices.Add(new int[0]);
					topologies.Add(MeshTopology.Triangles);
				}
				if (value >= 0 && indices.Count > value)
				{
					indices.RemoveRange(value, indices.Count - value);
					topologies.RemoveRange(value, topologies.Count - value);
				}
			}
		}

		/// <summary>All submeshes' triangles in order; setting makes one submesh of them and fits the bounds.</summary>
		public int[] triangles
		{
			get
			{
				List<int> all = new List<int>();
				for (int i = 0; i < indices.Count; i++)
				{
					if (topologies[i] == MeshTopology.Triangles)
					{
						all.AddRange(indices[i]);
					}
				}
				return all.ToArray();
			}
			set
			{
				subMeshCount = 1;
				SetTriangles(value, 0);
			}
		}

		public int[] GetTriangles(int submesh)
		{
			return topologies[submesh] == MeshTopology.Triangles ? (int[])indices[submesh].Clone() : new int[0];
		}

		public void SetTriangles(int[] triangles, int submesh)
		{
			SetIndices(triangles, MeshTopology.Triangles, submesh);
		}

		public int[] GetIndices(int submesh)
		{
			return (int[])indices[submesh].Clone();
		}

		public MeshTopology GetTopology(int submesh)
		{
			return topologies[submesh];
		}

		/// <summary>Sets one submesh's index list; the indices must name existing vertices. The bounds are fitted.</summary>
		public void SetIndices(int[] indices, MeshTopology topology, int submesh)
		{
			foreach (int index in indices)
			{
				if (index < 0 || index >= meshVertices.Length)
				{
					throw new ArgumentException("Mesh.SetIndices: some indices are out of range of the " + meshVertices.Length + " vertices.");
				}
			}
			this.indices[submesh] = (int[])indices.Clone();
			topologies[submesh] = topology;
			RecalculateBounds();
		}

		/// <summary>A new mesh with the same data (the arrays are never changed in place, so they can be shared).</summary>
		internal Mesh Copy(string name)
		{
			Mesh copy = new Mesh();
			copy.name = name;
			copy.meshVertices = meshVertices;
			copy.meshNormals = meshNormals;
			copy.meshTangents = meshTangents;
			copy.meshUv = meshUv;
			copy.meshUv2 = meshUv2;
			copy.meshColors = meshColors;
			copy.meshBoneWeights = meshBoneWeights;
			copy.meshBindposes = meshBindposes;
			copy.bounds = bounds;
			copy.indices = new List<int[]>(indices);
			copy.topologies = new List<MeshTopology>(topologies);
			return copy;
		}

		public void Clear()
		{
			Clear(true);
		}

		/// <summary>Drops all vertex data and indices (keepVertexLayout only matters to a graphics device).</summary>
		public void Clear(bool keepVertexLayout)
		{
			meshVertices = new Vector3[0];
			meshNormals = new Vector3[0];
			meshTangents = new Vector4[0];
			meshUv = new Vector2[0];
			meshUv2 = new Vector2[0];
			meshColors = new Color[0];
			meshBoneWeights = new BoneWeight[0];
			indices = new List<int[]> { new int[0] };
			topologies = new List<MeshTopology> { MeshTopology.Triangles };
			bounds = new Bounds();
		}

		public void MarkDynamic()
		{
			isDynamic = true;
		}

		public void Optimize()
		{
			isOptimized = true;
		}

		/// <summary>The smallest box around the vertices.</summary>
		public void RecalculateBounds()
		{
			if (meshVertices.Length == 0)
			{
				bounds = new Bounds();
				return;
			}
			Bounds box = new Bounds(meshVertices[0], Vector3.zero);
			foreach (Vector3 vertex in meshVertices)
			{
				box.Encapsulate(vertex);
			}
			bounds = box;
		}

		/// <summary>Each vertex's normal is the normalized sum of the (area-weighted) normals of the triangles that use it.</summary>
		public void RecalculateNormals()
		{
			Vector3[] sums = new Vector3[meshVertices.Length];
			int[] tris = triangles;
			for (int i = 0; i + 2 < tris.Length; i += 3)
			{
				Vector3 a = meshVertices[tris[i]], b = meshVertices[tris[i + 1]], c = meshVertices[tris[i + 2]];
				Vector3 face = Vector3.Cross(b - a, c - a);
				sums[tris[i]] += face;
				sums[tris[i + 1]] += face;
				sums[tris[i + 2]] += face;
			}
			for (int i = 0; i < sums.Length; i++)
			{
				sums[i] = sums[i].normalized;
			}
			meshNormals = sums;
		}

		public void CombineMeshes(CombineInstance[] combine)
		{
			CombineMeshes(combine, true, true);
		}

		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes)
		{
			CombineMeshes(combine, mergeSubMeshes, true);
		}

		/// <summary>
		/// Replaces this mesh by the given submeshes of the given meshes, each moved by its matrix when
		/// useMatrices is set; merged into one submesh, or one submesh each.
		/// </summary>
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			List<Vector3> v = new List<Vector3>(), n = new List<Vector3>();
			List<Vector4> t = new List<Vector4>();
			List<Vector2> uvs = new List<Vector2>(), uvs2 = new List<Vector2>();
			List<Color> c = new List<Color>();
			List<int[]> parts = new List<int[]>();
			List<MeshTopology> kinds = new List<MeshTopology>();
			foreach (CombineInstance instance in combine)
			{
				Mesh mesh = instance.mesh;
				if (mesh == null)
				{
					continue;
				}
				Matrix4x4 m = useMatrices ? instance.transform : Matrix4x4.identity;
				int start = v.Count;
				foreach (Vector3 p in mesh.meshVertices)
				{
					v.Add(m.MultiplyPoint(p));
				}
				foreach (Vector3 normal in mesh.meshNormals)
				{
					n.Add(m.MultiplyVector(normal).normalized);
				}
				foreach (Vector4 tangent in mesh.meshTangents)
				{
					Vector3 d = m.MultiplyVector(new Vector3(tangent.x, tangent.y, tangent.z)).normalized;
					t.Add(new Vector4(d.x, d.y, d.z, tangent.w));
				}
				uvs.AddRange(mesh.meshUv);
				uvs2.AddRange(mesh.meshUv2);
				c.AddRange(mesh.meshColors);
				parts.Add(Array.ConvertAll(mesh.indices[instance.subMeshIndex], i => i + start));
				kinds.Add(mesh.topologies[instance.subMeshIndex]);
			}
			Clear();
			meshVertices = v.ToArray();
			meshNormals = n.Count == v.Count ? n.ToArray() : new Vector3[0];
			meshTangents = t.Count == v.Count ? t.ToArray() : new Vector4[0];
			meshUv = uvs.Count == v.Count ? uvs.ToArray() : new Vector2[0];
			meshUv2 = uvs2.Count == v.Count ? uvs2.ToArray() : new Vector2[0];
			meshColors = c.Count == v.Count ? c.ToArray() : new Color[0];
			if (mergeSubMeshes)
			{
				List<int> merged = new List<int>();
				parts.ForEach(merged.AddRange);
				indices = new List<int[]> { merged.ToArray() };
				topologies = new List<MeshTopology> { kinds.Count > 0 ? kinds[0] : MeshTopology.Triangles };
			}
			else if (parts.Count > 0)
			{
				indices = parts;
				topologies = kinds;
			}
			RecalculateBounds();
		}
	}
}
