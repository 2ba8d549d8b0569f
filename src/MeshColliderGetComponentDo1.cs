/*
 * Follows the Type-based GetComponent block, but the lookup key is a component type name read from
 * typeIn as a string; result, the name echoed to typeOut, and the success or Error trigger follow
 * the same rules.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"MeshCollider.GetComponent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentDo1 : LogicBlock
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
			// An unknown name gives a result equal to null yet still fires the success trigger; a
			// non-string typeIn makes the cast throw.
			result.Value = inst.GetComponent((System.String)typeIn.Value);
			this.typeOut.Value = typeIn.Value;
			ActivateTrigger();	
		}
	}
}
