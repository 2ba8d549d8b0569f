// Stand-in for the engine's UnityEngine.AnimationClip (see README): a clip records no curves, only its length.
namespace UnityEngine
{
	public class AnimationClip : Object
	{
		public AnimationClip()
		{
			frameRate = 60f;
		}

		/// <summary>Seconds; kept as the host sets it (no curves are recorded to measure it from).</summary>
		public float length { get; set; }

		public float frameRate { get; set; }
	}
}
