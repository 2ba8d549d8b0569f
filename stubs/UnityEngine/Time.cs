// Stand-in for the engine's UnityEngine.Time (see README): game time, kept and advanced by the host's frames; real time from a clock.
using System.Diagnostics;

namespace UnityEngine
{
	public class Time
	{
		static readonly Stopwatch s_clock = Stopwatch.StartNew();
		static float s_time, s_deltaTime, s_fixedTime, s_smoothDeltaTime;
		static int s_frameCount;
		// The time at which the current level was loaded (the platform part's level loading sets it).
		internal static float s_levelLoadTime;

		public static float time { get { return s_time; } }
		public static float deltaTime { get { return s_deltaTime; } }
		public static float smoothDeltaTime { get { return s_smoothDeltaTime; } }
		public static float fixedTime { get { return s_fixedTime; } }
		public static float timeSinceLevelLoad { get { return s_time - s_levelLoadTime; } }
		public static int frameCount { get { return s_frameCount; } }
		public static int renderedFrameCount { get { return s_frameCount; } }
		public static float realtimeSinceStartup { get { return (float)s_clock.Elapsed.TotalSeconds; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		// Kept only: the host's frame step is taken as the frame's length as it is.
		public static float maximumDeltaTime { get; set; } = 1f / 3f;
		public static float timeScale { get; set; } = 1f;
		// When above zero, every frame lasts 1/captureFramerate seconds whatever the real time.
		public static int captureFramerate { get; set; }

		internal static void Advance(float realDelta)
		{
			if (captureFramerate > 0) realDelta = 1f / captureFramerate;
			s_deltaTime = realDelta * timeScale;
			s_time += s_deltaTime;
			s_frameCount++;
			s_smoothDeltaTime = s_frameCount == 1 ? s_deltaTime : s_smoothDeltaTime + (s_deltaTime - s_smoothDeltaTime) * 0.2f;
		}

		// Moves fixedTime on by one fixed step, when the game time has reached it.
		internal static bool FixedStep()
		{
			if (fixedDeltaTime <= 0f || s_fixedTime + fixedDeltaTime > s_time) return false;
			s_fixedTime += fixedDeltaTime;
			return true;
		}

		internal static void Reset()
		{
			s_time = s_deltaTime = s_fixedTime = s_smoothDeltaTime = s_levelLoadTime = 0f;
			s_frameCount = captureFramerate = 0;
			fixedDeltaTime = 0.02f;
			maximumDeltaTime = 1f / 3f;
			timeScale = 1f;
		}
	}
}
