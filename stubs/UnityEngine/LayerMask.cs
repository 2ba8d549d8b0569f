// Stand-in for the engine's UnityEngine.LayerMask (see README): the engine's built-in layers only, no engine.
namespace UnityEngine
{
	/// <summary>A bit mask of layers (bit n for layer n).</summary>
	public struct LayerMask
	{
		static readonly string[] s_BuiltIn = { "Default", "TransparentFX", "Ignore Raycast", "", "Water" };

		int m_Mask;

		public int value
		{
			get { return m_Mask; }
			set { m_Mask = value; }
		}

		/// <summary>The built-in layer's name, "" for any other layer.</summary>
		public static string LayerToName(int layer)
		{
			return layer >= 0 && layer < s_BuiltIn.Length ? s_BuiltIn[layer] : "";
		}

		/// <summary>The built-in layer of that name, -1 for any other name.</summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			return System.Array.IndexOf(s_BuiltIn, layerName);
		}
	}
}
