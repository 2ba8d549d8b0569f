// Stand-in for the engine's UnityEngine.Shader (see README): a name, tags and a pass count read from its source; nothing compiles.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	/// <summary>
	/// A shader known only by what its source text says: its name, its tags ("Queue", "RenderType"...)
	/// and how many passes it has. Nothing is compiled or run.
	/// </summary>
	public class Shader : Object
	{
		/// <summary>Global shader textures by property name.</summary>
		internal static readonly Dictionary<string, Texture> globalTextures = new Dictionary<string, Texture>();
		internal readonly Dictionary<string, string> tags = new Dictionary<string, string>();
		internal int passCount;
		/// <summary>The properties its Properties block declares, with their defaults (Color, Vector4, float; null for textures).</summary>
		internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		internal Shader(string source)
		{
			Match title = Regex.Match(source, "Shader\\s*\"([^\"]*)\"");
			name = title.Success ? title.Groups[1].Value : "";
			foreach (Match block in Regex.Matches(source, "Tags\\s*\\{([^}]*)\\}"))
			{
				foreach (Match tag in Regex.Matches(block.Groups[1].Value, "\"([^\"]*)\"\\s*=\\s*\"([^\"]*)\""))
				{
					tags[tag.Groups[1].Value] = tag.Groups[2].Value;
				}
			}
			passCount = Regex.Matches(source, "\\bPass\\b").Count;
			string declared = "(\\w+)\\s*\\(\\s*\"[^\"]*\"\\s*,\\s*(\\w+)\\s*(?:\\([^)]*\\))?\\s*\\)\\s*=\\s*(\\([^)]*\\)|-?[\\d.]+|\"[^\"]*\")";
			foreach (Match property in Regex.Matches(source, declared))
			{
				string type = property.Groups[2].Value, value = property.Groups[3].Value;
				float[] n = System.Array.ConvertAll(value.Trim('(', ')').Split(','), v => float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0f);
				if (type == "Color" || type == "Vector")
				{
					System.Array.Resize(ref n, 4);
					properties[property.Groups[1].Value] = type == "Color" ? (object)new Color(n[0], n[1], n[2], n[3]) : new Vector4(n[0], n[1], n[2], n[3]);
				}
				else
				{
					properties[property.Groups[1].Value] = type == "Float" || type == "Range" ? (object)n[0] : null;
				}
			}
		}

		/// <summary>The queue its "Queue" tag names (e.g. "Transparent+1"), 2000 (Geometry) without one.</summary>
		internal int renderQueue
		{
			get
			{
				string queue;
				if (!tags.TryGetValue("Queue", out queue))
				{
					return 2000;
				}
				Match m = Regex.Match(queue, "^(\\w+)\\s*([+-]\\s*\\d+)?$");
				int[] values = { 1000, 2000, 2450, 3000, 4000 };
				int index = System.Array.IndexOf(new[] { "Background", "Geometry", "AlphaTest", "Transparent", "Overlay" }, m.Groups[1].Value);
				int offset = m.Groups[2].Success ? int.Parse(m.Groups[2].Value.Replace(" ", "")) : 0;
				return (index < 0 ? 2000 : values[index]) + offset;
			}
		}

		internal static void ResetStatics()
		{
			globalTextures.Clear();
		}
	}
}
