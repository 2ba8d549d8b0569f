// Stand-in for the engine's UnityEngine.AnimationInfo (see README): a clip and its weight, read only.
namespace UnityEngine
{
	public struct AnimationInfo
	{
		internal AnimationInfo(AnimationClip clip, float weight)
			: this()
		{
			this.clip = clip;
			this.weight = weight;
		}

		public AnimationClip clip { get; private set; }
		public float weight { get; private set; }
	}
}
