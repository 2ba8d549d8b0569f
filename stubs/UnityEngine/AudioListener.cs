// Stand-in for the engine's UnityEngine.AudioListener (see README): keeps volume and pause; hears the sources' output.
using System;

namespace UnityEngine
{
	public class AudioListener : Behaviour
	{
		static AudioListener()
		{
			Reset();
		}

		/// <summary>Back to full volume, not paused (the host's Reset).</summary>
		internal static void Reset()
		{
			volume = 1f;
			pause = false;
		}

		public static float volume { get; set; }
		public static bool pause { get; set; }

		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

		/// <summary>The sum of the playing sources' output at the listener's volume (silence while paused).</summary>
		public static void GetOutputData(float[] samples, int channel)
		{
			Array.Clear(samples, 0, samples.Length);
			if (pause)
				return;
			foreach (AudioSource source in Object.FindObjectsOfType(typeof(AudioSource)))
				source.AddOutput(samples, channel, source.ignoreListenerVolume ? 1f : volume);
		}

		public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			float[] output = new float[samples.Length * 2];
			GetOutputData(output, channel);
			AudioSource.Spectrum(output, samples, window);
		}
	}
}
