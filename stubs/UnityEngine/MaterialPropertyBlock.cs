// Stand-in for the engine's UnityEngine.MaterialPropertyBlock (see README): keeps its values, draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Per-renderer property values, kept by property id (a name gets an id of its own, once).</summary>
	public class MaterialPropertyBlock
	{
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
		internal readonly Dictionary<int, object> values = new Dictionary<int, object>();

		internal static int PropertyId(string name)
		{
			int id;
			if (!ids.TryGetValue(name, out id))
			{
				id = ids.Count + 1;
				ids[name] = id;
			}
			return id;
		}

		public void AddColor(int nameID, Color value) { values[nameID] = value; }
		public void AddColor(string name, Color value) { AddColor(PropertyId(name), value); }
		public void AddFloat(int nameID, float value) { values[nameID] = value; }
		public void AddFloat(string name, float value) { AddFloat(PropertyId(name), value); }
		public void AddMatrix(int nameID, Matrix4x4 value) { values[nameID] = value; }
		public void AddMatrix(string name, Matrix4x4 value) { AddMatrix(PropertyId(name), value); }
		public void AddVector(int nameID, Vector4 value) { values[nameID] = value; }
		public void AddVector(string name, Vector4 value) { AddVector(PropertyId(name), value); }

		public void Clear()
		{
			values.Clear();
		}
	}
}
