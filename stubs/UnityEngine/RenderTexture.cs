// Stand-in for the engine's UnityEngine.RenderTexture (see README): keeps its state, nothing renders into it.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A render target. Nothing is drawn, so all it holds is the colour it was last cleared to
	/// (Camera.DoClear with a solid colour); Texture2D.ReadPixels reads that back.
	/// </summary>
	public class RenderTexture : Texture
	{
		static readonly List<RenderTexture> temporaryPool = new List<RenderTexture>();
		bool created;

		/// <summary>What the screen was last cleared to, for ReadPixels with no active target.</summary>
		internal static Color screenContents;
		internal Color contents;

		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default)
		{
		}

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth, format, RenderTextureReadWrite.Default)
		{
		}

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
			this.readWrite = readWrite;
		}

		/// <summary>The target drawing goes to; null is the screen.</summary>
		public static RenderTexture active { get; set; }

		public int depth { get; set; }
		public bool isPowerOfTwo { get; set; }
		public RenderTextureFormat format { get; set; }
		internal RenderTextureReadWrite readWrite { get; set; }

		public bool Create()
		{
			created = true;
			return true;
		}

		public bool IsCreated()
		{
			return created;
		}

		public void Release()
		{
			created = false;
			contents = Color.clear;
		}

		public void DiscardContents()
		{
			contents = Color.clear;
		}

		/// <summary>No graphics API here needs the half-texel shift, so the offset is zero.</summary>
		public Vector2 GetTexelOffset()
		{
			return new Vector2(0f, 0f);
		}

		/// <summary>Makes this texture the global shader texture of that name.</summary>
		public void SetGlobalShaderProperty(string propertyName)
		{
			Shader.globalTextures[propertyName] = this;
		}

		public static RenderTexture GetTemporary(int width, int height)
		{
			return GetTemporary(width, height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default);
		}

		public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
		{
			return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default, RenderTextureReadWrite.Default);
		}

		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
		{
			return GetTemporary(width, height, depthBuffer, format, RenderTextureReadWrite.Default);
		}

		/// <summary>Hands out a released temporary texture of the same description when there is one, else a new one.</summary>
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
		{
			foreach (RenderTexture pooled in temporaryPool)
			{
				if (pooled != null && pooled.width == width && pooled.height == height && pooled.depth == depthBuffer && pooled.format == format && pooled.readWrite == readWrite)
				{
					temporaryPool.Remove(pooled);
					return pooled;
				}
			}
			RenderTexture texture = new RenderTexture(width, height, depthBuffer, format, readWrite);
			texture.Create();
			return texture;
		}

		public static void ReleaseTemporary(RenderTexture temp)
		{
			if (temp != null && !temporaryPool.Contains(temp))
			{
				temp.DiscardContents();
				temporaryPool.Add(temp);
			}
		}

		internal static void ResetStatics()
		{
			temporaryPool.Clear();
			active = null;
			screenContents = Color.clear;
		}
	}
}
