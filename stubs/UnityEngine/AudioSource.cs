// Stand-in for the engine's UnityEngine.AudioSource (see README): keeps its clip, settings and play state; no sound.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Play, Pause, Stop and PlayOneShot set isPlaying and time; no time passes, so a source plays
	/// until it is stopped. GetOutputData gives the clip's samples at the play position, as the
	/// source would send them.
	/// </summary>
	public class AudioSource : Behaviour
	{
		private readonly List<AudioClip> oneShots = new List<AudioClip>();
		private bool playing;
		private bool paused;
		private float position;

		public AudioSource()
		{
			volume = 1f;
			pitch = 1f;
			priority = 128;
			dopplerLevel = 1f;
			minDistance = 1f;
			maxDistance = 500f;
			panLevel = 1f;
			playOnAwake = true;
		}

		public AudioClip clip { get; set; }
		public float volume { get; set; }
		public float pitch { get; set; }
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; }
		public bool ignoreListenerVolume { get; set; }
		public bool bypassEffects { get; set; }
		public int priority { get; set; }
		public float dopplerLevel { get; set; }
		public float minDistance { get; set; }
		public float maxDistance { get; set; }
		public float pan { get; set; }
		public float panLevel { get; set; }
		public float spread { get; set; }
		public AudioRolloffMode rolloffMode { get; set; }
		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

		/// <summary>The clip plays, or a one-shot does.</summary>
		public bool isPlaying
		{
			get { return playing || oneShots.Count > 0; }
		}

		/// <summary>Seconds into the clip (0 without a clip).</summary>
		public float time
		{
			get { return clip == null ? 0f : position; }
			set { position = value; }
		}

		public int timeSamples
		{
			get { return clip == null ? 0 : (int)(position * clip.frequency); }
			set { position = clip == null || clip.frequency == 0 ? 0f : (float)value / clip.frequency; }
		}

		/// <summary>Plays the clip from the start, or on from where Pause left it; no clip, no play.</summary>
		public void Play()
		{
			if (clip == null)
				return;
			if (!paused)
				position = 0f;
			paused = false;
			playing = true;
		}

		/// <summary>delay counts samples at 44.1 kHz before the clip starts; nothing waits in the stand-in.</summary>
		public void Play(ulong delay)
		{
			Play();
		}

		public void Pause()
		{
			if (!playing)
				return;
			playing = false;
			paused = true;
		}

		public void Stop()
		{
			playing = false;
			paused = false;
			position = 0f;
			oneShots.Clear();
		}

		/// <summary>Plays clip beside the source's own clip, which it leaves as it is.</summary>
		public void PlayOneShot(AudioClip clip)
		{
			PlayOneShot(clip, 1f);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (clip != null)
				oneShots.Add(clip);
		}

		/// <summary>Puts a GameObject "One shot audio" at position with a source that plays clip; it is destroyed when the clip ends.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			PlayClipAtPoint(clip, position, 1f);
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			GameObject go = new GameObject("One shot audio");
			go.transform.position = position;
			AudioSource source = go.AddComponent<AudioSource>();
			source.clip = clip;
			source.volume = volume;
			source.Play();
			Object.Destroy(go, clip.length);
		}

		/// <summary>The samples of one channel the source sends from its play position (silence when not playing).</summary>
		public void GetOutputData(float[] samples, int channel)
		{
			Array.Clear(samples, 0, samples.Length);
			AddOutput(samples, channel, 1f);
		}

		public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			float[] output = new float[samples.Length * 2];
			GetOutputData(output, channel);
			Spectrum(output, samples, window);
		}

		internal void AddOutput(float[] samples, int channel, float scale)
		{
			if (!playing || mute || clip == null || clip.channels == 0 || channel >= clip.channels)
				return;
			float[] frames = new float[samples.Length * clip.channels];
			clip.GetData(frames, timeSamples);
			for (int i = 0; i < samples.Length; i++)
				samples[i] += frames[i * clip.channels + channel] * volume * scale;
		}

		/// <summary>Magnitudes of the windowed output's discrete Fourier transform, one a frequency band.</summary>
		internal static void Spectrum(float[] output, float[] spectrum, FFTWindow window)
		{
			int n = output.Length;
			for (int k = 0; k < spectrum.Length; k++)
			{
				double re = 0, im = 0;
				for (int i = 0; i < n; i++)
				{
					double v = output[i] * Window(window, i, n);
					double angle = 2 * Math.PI * k * i / n;
					re += v * Math.Cos(angle);
					im -= v * Math.Sin(angle);
				}
				spectrum[k] = (float)(Math.Sqrt(re * re + im * im) / n);
			}
		}

		private static double Window(FFTWindow window, int i, int n)
		{
			double x = 2 * Math.PI * i / (n - 1);
			switch (window)
			{
				case FFTWindow.Triangle:
					return 1 - Math.Abs((i - (n - 1) / 2.0) / ((n - 1) / 2.0));
				case FFTWindow.Hamming:
					return 0.54 - 0.46 * Math.Cos(x);
				case FFTWindow.Hanning:
					return 0.5 - 0.5 * Math.Cos(x);
				case FFTWindow.Blackman:
					return 0.42 - 0.5 * Math.Cos(x) + 0.08 * Math.Cos(2 * x);
				case FFTWindow.BlackmanHarris:
					return 0.35875 - 0.48829 * Math.Cos(x) + 0.14128 * Math.Cos(2 * x) - 0.01168 * Math.Cos(3 * x);
				default:
					return 1;
			}
		}
	}
}
