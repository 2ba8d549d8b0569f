// Stand-in for the engine's UnityEngine.Texture (see README): keeps its settings, no graphics device.
using System;

namespace UnityEngine
{
	/// <summary>Base of the textures: size and sampling settings. Nothing is uploaded anywhere.</summary>
	public class Texture : Object
	{
		// The limits set last.
		internal static int s_anisoForcedMin = -1, s_anisoGlobalMax = -1;
		int textureWidth;
		int textureHeight;

		public Texture()
		{
			filterMode = FilterMode.Bilinear;
			anisoLevel = 1;
		}

		public virtual int width { get { return textureWidth; } set { textureWidth = value; } }
		public virtual int height { get { return textureHeight; } set { textureHeight = value; } }
		public FilterMode filterMode { get; set; }
		public int anisoLevel { get; set; }
		public TextureWrapMode wrapMode { get; set; }
		public float mipMapBias { get; set; }

		/// <summary>The size of one texel in UV units.</summary>
		public Vector2 texelSize { get { return new Vector2(1f / width, 1f / height); } }

		/// <summary>Same setting as QualitySettings.anisotropicFiltering.</summary>
		public static AnisotropicFiltering anisotropicFiltering
		{
			get { return QualitySettings.anisotropicFiltering; }
			set { QualitySettings.anisotropicFiltering = value; }
		}

		/// <summary>Same setting as QualitySettings.masterTextureLimit.</summary>
		public static int masterTextureLimit
		{
			get { return QualitySettings.masterTextureLimit; }
			set { QualitySettings.masterTextureLimit = value; }
		}

		public static void SetGlobalAnisotropicFilteringLimits(int forcedMin, int globalMax)
		{
			s_anisoForcedMin = forcedMin;
			s_anisoGlobalMax = globalMax;
		}

		// There is no graphics device, so no texture has a native one.
		public IntPtr GetNativeTexturePtr()
		{
			return IntPtr.Zero;
		}

		public int GetNativeTextureID()
		{
			return 0;
		}

		internal static void ResetStatics()
		{
			s_anisoForcedMin = s_anisoGlobalMax = -1;
		}
	}
}
