// Stand-in for the engine's UnityEngine.AudioSettings (see README): output settings kept and read back.
namespace UnityEngine
{
	public class AudioSettings
	{
		private static int bufferLength = 1024;
		private static int buffers = 4;

		static AudioSettings()
		{
			outputSampleRate = 44100;
			speakerMode = AudioSpeakerMode.Stereo;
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
