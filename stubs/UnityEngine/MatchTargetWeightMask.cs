// Stand-in for the engine's UnityEngine.MatchTargetWeightMask (see README): two weights kept and read back.
namespace UnityEngine
{
	public struct MatchTargetWeightMask
	{
		public MatchTargetWeightMask(Vector3 positionXYZWeight, float rotationWeight)
			: this()
		{
			this.positionXYZWeight = positionXYZWeight;
			this.rotationWeight = rotationWeight;
		}

		public Vector3 positionXYZWeight { get; set; }
		public float rotationWeight { get; set; }
	}
}
