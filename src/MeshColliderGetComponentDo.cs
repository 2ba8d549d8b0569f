/*
 * Wraps GetComponent(Type) on a MeshCollider: In looks up a component of the type in typeIn,
 * stores it in result, echoes typeIn to typeOut and fires the parameterless trigger, or sets
 * errorMessage and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"MeshCollider.GetComponent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentDo : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
				
		[EntryTriggerAttribute]
		public void In()
		{
			MeshCollider inst = (MeshColliderIn.Value) as MeshCollider;
			if (inst == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// An absent component leaves result equal to null but still takes the success trigger;
			// a typeIn that is not a Type makes the cast throw.
			result.Value = inst.GetComponent((Type)typeIn.Value);
			this.typeOut.Value = typeIn.Value;
			ActivateTrigger();	
		}
	}
}
