/*
 * Wraps BoxCollider.Raycast as a branching block. In casts the input ray against this one collider
 * up to the given distance and stores the hit flag in result and the hit data in hitInfoOut. It
 * copies the ray and distance through to their outputs, then fires one of two branches depending
 * on the flag.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescriptionAttribute(@"BoxCollider.Raycast()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	[VisualLogicBlock("Raycast", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	public class BoxColliderRaycastDo : LogicBlock
	{
		public Variable BoxColliderIn;
		public Variable errorMessage;

		public Variable rayIn;
		public Variable rayOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;

		public Variable result;

		public BoxColliderRaycastDo(){}


		#region Implementation of LogicBlock
				
		/// <summary>
		/// Only the two branch outputs are registered here; this block has no Error output.
		/// </summary>
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.BoxCollider Instance = (UnityEngine.BoxCollider)BoxColliderIn.Value;
			UnityEngine.RaycastHit hitInfo_me___6736cd7b;
            // distanceIn must hold a boxed Single and rayIn a boxed Ray, because the unboxing
            // casts accept nothing else.
            result.Value = Instance.Raycast((UnityEngine.Ray)rayIn.Value, out hitInfo_me___6736cd7b, (Single)distanceIn.Value);
			rayOut.Value = rayIn.Value;
			hitInfoOut.Value = hitInfo_me___6736cd7b;
			distanceOut.Value = distanceIn.Value;
            // A hit fires the parameterless trigger and a miss fires FALSE. Every output is
            // written before either trigger, so downstream blocks see this call's values on both
            // branches.
            if ((Boolean)result.Value) 
            {
                ActivateTrigger();
            } 
            else 
            {
                ActivateTrigger("FALSE");
            }
		}
		#endregion
	}
}
