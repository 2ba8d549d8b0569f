/*
 * Wraps BoxCollider.ClosestPointOnBounds as a visual logic block. In reads a collider and a point
 * from its input variables, writes the nearest point on the collider's bounding box to result,
 * copies the input point to positionOut, and fires the next trigger. A missing collider writes an
 * error text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescriptionAttribute(@"BoxCollider.ClosestPointOnBounds()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	public class BoxColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable BoxColliderIn;
		public Variable errorMessage;

		public Variable positionIn;
		public Variable positionOut;

		public Variable result;

		public BoxColliderClosestPointOnBoundsDo(){}


		#region Implementation of LogicBlock
				
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // The as-cast gives null for a value of any other type, so a wrong type takes the same
            // Error path as an empty input.
            UnityEngine.BoxCollider Instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (Instance == null) 
            {
			    errorMessage.Value = "BoxCollider Instance is NULL";
			    ActivateTrigger("Error");
                return;
            }

            // positionIn must hold a boxed Vector3, because the unboxing cast accepts no other
            // type.
            result.Value = Instance.ClosestPointOnBounds((UnityEngine.Vector3)positionIn.Value);
			positionOut.Value = positionIn.Value;
            ActivateTrigger();
		}
		#endregion
	}
}
