// Stand-in for the engine's UnityEngine.PhysicMaterial (see README): no simulation; properties keep what is set.
namespace UnityEngine
{
	public class PhysicMaterial : Object
	{
		public PhysicMaterial()
		{
		}

		public PhysicMaterial(string name)
		{
			this.name = name;
		}

		/// <summary>A collider's own copy of a shared material.</summary>
		internal PhysicMaterial(PhysicMaterial source)
		{
			name = source.name + " (Instance)";
			dynamicFriction = source.dynamicFriction;
			staticFriction = source.staticFriction;
			bounciness = source.bounciness;
			dynamicFriction2 = source.dynamicFriction2;
			staticFriction2 = source.staticFriction2;
			frictionDirection = source.frictionDirection;
			frictionDirection2 = source.frictionDirection2;
			frictionCombine = source.frictionCombine;
			bounceCombine = source.bounceCombine;
		}

		public float dynamicFriction { get; set; }
		public float staticFriction { get; set; }
		public float bounciness { get; set; }
		public float dynamicFriction2 { get; set; }
		public float staticFriction2 { get; set; }
		public Vector3 frictionDirection { get; set; }
		public Vector3 frictionDirection2 { get; set; }
		public PhysicMaterialCombine frictionCombine { get; set; }
		public PhysicMaterialCombine bounceCombine { get; set; }
	}
}
