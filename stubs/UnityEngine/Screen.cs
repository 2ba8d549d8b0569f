// Stand-in for the engine's UnityEngine.Screen (see README): no window is opened; size, modes and flags are the
// values set through SetResolution, the settable members and the host (EngineHost.SetScreen).
namespace UnityEngine
{
	public class Screen
	{
		// A player window's size before anything sets one.
		private const int StartWidth = 1024;
		private const int StartHeight = 768;
		private const int StartRefreshRate = 60;
		private const float StartDpi = 96f;

		private static int s_Width;
		private static int s_Height;
		private static int s_RefreshRate;
		private static float s_Dpi;
		private static Resolution[] s_Resolutions;

		static Screen()
		{
			Reset();
		}

		public static int width { get { return s_Width; } }

		public static int height { get { return s_Height; } }

		public static float dpi { get { return s_Dpi; } }

		public static Resolution currentResolution
		{
			get { return new Resolution { width = s_Width, height = s_Height, refreshRate = s_RefreshRate }; }
		}

		/// <summary>The modes the host says the display has; without any, the current one.</summary>
		public static Resolution[] resolutions
		{
			get { return s_Resolutions.Length > 0 ? (Resolution[])s_Resolutions.Clone() : new[] { currentResolution }; }
		}

		public static Resolution[] GetResolution { get { return resolutions; } }

		public static bool fullScreen { get; set; }

		public static bool showCursor { get; set; }

		public static bool lockCursor { get; set; }

		public static int sleepTimeout { get; set; }

		public static ScreenOrientation orientation { get; set; }

		public static bool autorotateToPortrait { get; set; }

		public static bool autorotateToPortraitUpsideDown { get; set; }

		public static bool autorotateToLandscapeLeft { get; set; }

		public static bool autorotateToLandscapeRight { get; set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			SetResolution(width, height, fullscreen, 0);
		}

		/// <summary>A preferred refresh rate of 0 keeps the current one.</summary>
		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
		{
			s_Width = width;
			s_Height = height;
			if (preferredRefreshRate != 0)
				s_RefreshRate = preferredRefreshRate;
			fullScreen = fullscreen;
		}

		internal static void SetDisplay(float dpi, Resolution[] modes)
		{
			s_Dpi = dpi;
			s_Resolutions = (Resolution[])modes.Clone();
		}

		internal static void Reset()
		{
			s_Width = StartWidth;
			s_Height = StartHeight;
			s_RefreshRate = StartRefreshRate;
			s_Dpi = StartDpi;
			s_Resolutions = new Resolution[0];
			fullScreen = false;
			showCursor = true;
			lockCursor = false;
			sleepTimeout = SleepTimeout.SystemSetting;
			orientation = ScreenOrientation.Unknown;
			autorotateToPortrait = true;
			autorotateToPortraitUpsideDown = true;
			autorotateToLandscapeLeft = true;
			autorotateToLandscapeRight = true;
		}
	}
}
