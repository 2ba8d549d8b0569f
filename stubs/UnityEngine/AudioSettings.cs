// Stand-in for the engine's UnityEngine.AudioSettings (see README): output settings kept and read back.
namespace UnityEngine
{
	public class AudioSettings
	{
		private static int bufferLength;
		private static int buffers;

		static AudioSettings()
		{
			Reset();
		}

		/// <summary>Back to the defaults (the host's Reset).</summary>
		internal static void Reset()
		{
			outputSampleRate = 44100;
			speakerMode = AudioSpeakerMode.Stereo;
			bufferLength = 1024;
			buffers = 4;
		}

		/// <summary>The stand-in's output device: a stereo pair.</summary>
		public static AudioSpeakerMode driverCaps
		{
			get { return AudioSpeakerMode.Stereo; }
		}

		public static AudioSpeakerMode speakerMode { get; set; }
		public static int outputSampleRate { get; set; }

		public static void SetDSPBufferSize(int bufferLength, int numBuffers)
		{
			AudioSettings.bufferLength = bufferLength;
			buffers = numBuffers;
		}

		public static void GetDSPBufferSize(out int bufferLength, out int numBuffers)
		{
			bufferLength = AudioSettings.bufferLength;
			numBuffers = buffers;
		}
	}
}
