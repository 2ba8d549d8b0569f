// Stand-in for the engine's UnityEngine.QualitySettings (see README): keeps its settings and the current level.
namespace UnityEngine
{
	/// <summary>
	/// The quality levels (the engine's six default ones, lowest first) and the current one, plus the
	/// settings, kept as they are set.
	/// </summary>
	public class QualitySettings : Object
	{
		static readonly string[] levelNames = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		static int level;

		static QualitySettings()
		{
			ResetStatics();
		}

		public static string[] names { get { return (string[])levelNames.Clone(); } }

		public static int GetQualityLevel()
		{
			return level;
		}

		public static void SetQualityLevel(int index)
		{
			SetQualityLevel(index, true);
		}

		/// <summary>An index outside the levels is clamped to them.</summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges)
		{
			level = System.Math.Clamp(index, 0, levelNames.Length - 1);
		}

		public static void IncreaseLevel()
		{
			IncreaseLevel(false);
		}

		public static void IncreaseLevel(bool applyExpensiveChanges)
		{
			SetQualityLevel(level + 1, applyExpensiveChanges);
		}

		public static void DecreaseLevel()
		{
			DecreaseLevel(false);
		}

		public static void DecreaseLevel(bool applyExpensiveChanges)
		{
			SetQualityLevel(level - 1, applyExpensiveChanges);
		}

		/// <summary>Nothing renders in linear space here: the colour space is gamma.</summary>
		public static ColorSpace activeColorSpace { get { return desiredColorSpace; } }
		public static ColorSpace desiredColorSpace { get { return ColorSpace.Gamma; } }

		public static AnisotropicFiltering anisotropicFiltering { get; set; }
		public static int antiAliasing { get; set; }
		public static BlendWeights blendWeights { get; set; }
		public static float lodBias { get; set; }
		public static int masterTextureLimit { get; set; }
		public static int maxQueuedFrames { get; set; }
		public static int maximumLODLevel { get; set; }
		public static int particleRaycastBudget { get; set; }
		public static int pixelLightCount { get; set; }
		public static int shadowCascades { get; set; }
		public static float shadowDistance { get; set; }
		public static ShadowProjection shadowProjection { get; set; }
		public static bool softVegetation { get; set; }
		public static int vSyncCount { get; set; }

		/// <summary>Back to the highest level and every setting unset.</summary>
		internal static void ResetStatics()
		{
			level = levelNames.Length - 1;
			anisotropicFiltering = default(AnisotropicFiltering);
			antiAliasing = 0;
			blendWeights = default(BlendWeights);
			lodBias = 1f;
			masterTextureLimit = 0;
			maxQueuedFrames = -1;
			maximumLODLevel = 0;
			particleRaycastBudget = 0;
			pixelLightCount = 0;
			shadowCascades = 1;
			shadowDistance = 0f;
			shadowProjection = default(ShadowProjection);
			softVegetation = false;
			vSyncCount = 0;
		}
	}
}
