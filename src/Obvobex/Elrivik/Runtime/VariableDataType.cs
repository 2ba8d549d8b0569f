namespace Obvobex.Elrivik.Runtime
{
	/// <summary>The data type a port is declared with.</summary>
	public enum VariableDataType
	{
		Object,
		Bool,
		Double,
		String,
		Color,
		GameObject,
		Transform,
		Component,
		Animation,
		AudioSource,
		Camera,
		Collider,
		ConstantForce,
		GUIText,
		GUITexture,
		HingeJoint,
		Light,
		NetworkView,
		ParticleEmitter,
		ParticleSystem,
		Renderer,
		Rigidbody
	}
}
