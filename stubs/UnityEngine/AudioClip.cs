// Stand-in for the engine's UnityEngine.AudioClip (see README): keeps its samples; nothing is played.
namespace UnityEngine
{
	/// <summary>
	/// Samples are kept interleaved, samples * channels floats. A streamed clip made with a reader
	/// callback keeps none: GetData asks the callbacks each time.
	/// </summary>
	public class AudioClip : Object
	{
		public delegate void PCMReaderCallback(float[] data);

		public delegate void PCMSetPositionCallback(int position);

		private float[] data;
		private bool stream;
		private PCMReaderCallback reader;
		private PCMSetPositionCallback setPosition;

		public AudioClip()
		{
		}

		public int samples { get; private set; }
		public int channels { get; private set; }
		public int frequency { get; private set; }

		public float length
		{
			get { return frequency == 0 ? 0f : (float)samples / frequency; }
		}

		public bool isReadyToPlay
		{
			get { return data != null || reader != null; }
		}

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
		{
			return Create(name, lengthSamples, channels, frequency, _3D, stream, null, null);
		}

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream, PCMReaderCallback pcmreadercallback)
		{
			return Create(name, lengthSamples, channels, frequency, _3D, stream, pcmreadercallback, null);
		}

		/// <summary>A clip that is not streamed is filled once from the reader, if there is one.</summary>
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream, PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.samples = lengthSamples;
			clip.channels = channels;
			clip.frequency = frequency;
			clip.reader = pcmreadercallback;
			clip.setPosition = pcmsetpositioncallback;
			clip.stream = stream && pcmreadercallback != null;
			if (!clip.stream)
			{
				clip.data = new float[lengthSamples * channels];
				if (pcmreadercallback != null)
				{
					if (pcmsetpositioncallback != null)
						pcmsetpositioncallback(0);
					pcmreadercallback(clip.data);
				}
			}
			return clip;
		}

		/// <summary>Reads data.Length floats from offsetSamples on, wrapping round at the clip's end.</summary>
		public void GetData(float[] data, int offsetSamples)
		{
			if (stream)
			{
				if (setPosition != null)
					setPosition(offsetSamples);
				reader(data);
				return;
			}
			if (this.data == null || this.data.Length == 0)
				return;
			int start = offsetSamples * channels;
			for (int i = 0; i < data.Length; i++)
				data[i] = this.data[(start + i) % this.data.Length];
		}

		/// <summary>Writes data from offsetSamples on, wrapping round at the clip's end.</summary>
		public void SetData(float[] data, int offsetSamples)
		{
			if (this.data == null || this.data.Length == 0)
				return;
			int start = offsetSamples * channels;
			for (int i = 0; i < data.Length; i++)
				this.data[(start + i) % this.data.Length] = data[i];
		}
	}
}
