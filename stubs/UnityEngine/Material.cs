// Stand-in for the engine's UnityEngine.Material (see README): keeps its properties by name, draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A shader and the values of its properties by name. A property exists once the shader declares it
	/// or something sets it; reading one that does not exist gives the type's default.
	/// </summary>
	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
		readonly Dictionary<string, Matrix4x4> matrices = new Dictionary<string, Matrix4x4>();
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
		readonly Dictionary<string, ComputeBuffer> buffers = new Dictionary<string, ComputeBuffer>();
		Shader materialShader;
		int customRenderQueue = -1;

		/// <summary>A material with a shader made from shader source text.</summary>
		public Material(string contents) : this(new Shader(contents))
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		/// <summary>A copy of source: its shader, name, render queue and every property.</summary>
		public Material(Material source)
		{
			materialShader = source.materialShader;
			name = source.name;
			customRenderQueue = source.customRenderQueue;
			CopyPropertiesFromMaterial(source);
		}

		/// <summary>Setting a shader adds the properties it declares that the material does not have yet.</summary>
		public Shader shader
		{
			get { return materialShader; }
			set
			{
				materialShader = value;
				if (value == null)
				{
					return;
				}
				foreach (KeyValuePair<string, object> property in value.properties)
				{
					if (HasProperty(property.Key))
					{
						continue;
					}
					if (property.Value is Color)
					{
						colors[property.Key] = (Color)property.Value;
					}
					else if (property.Value is Vector4)
					{
						vectors[property.Key] = (Vector4)property.Value;
					}
					else if (property.Value is float)
					{
						floats[property.Key] = (float)property.Value;
					}
					else
					{
						textures[property.Key] = null;
					}
				}
			}
		}

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
		public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

		public int passCount { get { return materialShader != null ? materialShader.passCount : 0; } }

		/// <summary>The queue set on the material, else its shader's.</summary>
		public int renderQueue
		{
			get { return customRenderQueue >= 0 ? customRenderQueue : materialShader != null ? materialShader.renderQueue : 2000; }
			set { customRenderQueue = value; }
		}

		static T Get<T>(Dictionary<string, T> values, string propertyName, T fallback)
		{
			T value;
			return values.TryGetValue(propertyName, out value) ? value : fallback;
		}

		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }
		public Color GetColor(string propertyName) { return Get(colors, propertyName, default(Color)); }
		public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }
		public float GetFloat(string propertyName) { return Get(floats, propertyName, 0f); }
		public void SetVector(string propertyName, Vector4 vector) { vectors[propertyName] = vector; }
		public Vector4 GetVector(string propertyName) { return Get(vectors, propertyName, default(Vector4)); }
		public void SetMatrix(string propertyName, Matrix4x4 matrix) { matrices[propertyName] = matrix; }
		public Matrix4x4 GetMatrix(string propertyName) { return Get(matrices, propertyName, default(Matrix4x4)); }
		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return Get(textures, propertyName, null); }
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public Vector2 GetTextureOffset(string propertyName) { return Get(offsets, propertyName, new Vector2(0f, 0f)); }
		public void SetTextureScale(string propertyName, Vector2 scale) { scales[propertyName] = scale; }
		public Vector2 GetTextureScale(string propertyName) { return Get(scales, propertyName, new Vector2(1f, 1f)); }
		public void SetBuffer(string propertyName, ComputeBuffer buffer) { buffers[propertyName] = buffer; }

		public bool HasProperty(string propertyName)
		{
			return colors.ContainsKey(propertyName) || floats.ContainsKey(propertyName) || vectors.ContainsKey(propertyName)
				|| matrices.ContainsKey(propertyName) || textures.ContainsKey(propertyName) || buffers.ContainsKey(propertyName);
		}

		/// <summary>A tag of the shader ("RenderType", "Queue"...); "" when it has none.</summary>
		public string GetTag(string tag, bool searchFallbacks)
		{
			return GetTag(tag, searchFallbacks, "");
		}

		public string GetTag(string tag, bool searchFallbacks, string defaultValue)
		{
			string value;
			return materialShader != null && materialShader.tags.TryGetValue(tag, out value) ? value : defaultValue;
		}

		/// <summary>Sets each colour and float that both materials have to their blend at t (0..1).</summary>
		public void Lerp(Material start, Material end, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			foreach (KeyValuePair<string, Color> c in start.colors)
			{
				if (end.colors.ContainsKey(c.Key))
				{
					colors[c.Key] = Color.Lerp(c.Value, end.colors[c.Key], t);
				}
			}
			foreach (KeyValuePair<string, float> f in start.floats)
			{
				if (end.floats.ContainsKey(f.Key))
				{
					floats[f.Key] = f.Value + (end.floats[f.Key] - f.Value) * t;
				}
			}
		}

		public void CopyPropertiesFromMaterial(Material mat)
		{
			Copy(mat.colors, colors);
			Copy(mat.floats, floats);
			Copy(mat.vectors, vectors);
			Copy(mat.matrices, matrices);
			Copy(mat.textures, textures);
			Copy(mat.offsets, offsets);
			Copy(mat.scales, scales);
			Copy(mat.buffers, buffers);
		}

		static void Copy<T>(Dictionary<string, T> from, Dictionary<string, T> to)
		{
			foreach (KeyValuePair<string, T> pair in from)
			{
				to[pair.Key] = pair.Value;
			}
		}

		/// <summary>Nothing is drawn: true when the shader has that pass.</summary>
		public bool SetPass(int pass)
		{
			return pass >= 0 && pass < passCount;
		}
	}
}
