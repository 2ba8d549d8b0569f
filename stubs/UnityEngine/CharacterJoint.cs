// Stand-in for the engine's UnityEngine.CharacterJoint (see README): no simulation; limits and drive keep what is set.
namespace UnityEngine
{
	public class CharacterJoint : Joint
	{
		public Vector3 swingAxis { get; set; } = Vector3.up;
		public SoftJointLimit lowTwistLimit { get; set; }
		public SoftJointLimit highTwistLimit { get; set; }
		public SoftJointLimit swing1Limit { get; set; }
		public SoftJointLimit swing2Limit { get; set; }
		public Quaternion targetRotation { get; set; } = Quaternion.identity;
		public Vector3 targetAngularVelocity { get; set; }
		public JointDrive rotationDrive { get; set; }
	}
}
