// Stand-in for the engine's UnityEngine.Texture (see README): the core part added the members BundledVariables.g.cs calls; the
// others come with part P4.
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
		// The limits set last (the rendering part's filtering reads them).
		internal static int s_anisoForcedMin = -1, s_anisoGlobalMax = -1;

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
	}
}
