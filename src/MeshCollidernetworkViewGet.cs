/*
 * Getter block that copies the networkView property of the MeshCollider in MeshColliderIn to
 * networkviewOut and fires the parameterless trigger, or sets errorMessage and fires Error when no
 * collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of MeshCollider")]
	[VisualLogicBlock("networkView","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshCollidernetworkViewGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable networkviewOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
				
		/// <summary>
		/// C# resolves EntryTrigger to the same EntryTriggerAttribute that the sibling blocks spell
		/// out in full.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			MeshCollider inst = (MeshColliderIn.Value) as MeshCollider;
			if (inst == null)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			this.networkviewOut.Value = inst.networkView;
			ActivateTrigger();	
		}
	}
}
