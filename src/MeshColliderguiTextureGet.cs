/*
 * Getter block that copies the guiTexture property of the MeshCollider in MeshColliderIn to
 * guitextureOut and takes the parameterless trigger, or sets errorMessage and takes Error when no
 * collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of MeshCollider")]
	[VisualLogicBlock("guiTexture","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshColliderguiTextureGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable guitextureOut;
		public Variable errorMessage;
		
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
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A GameObject with no GUITexture gives a null output, which still leaves through the
			// success trigger.
			this.guitextureOut.Value = inst.guiTexture;
			ActivateTrigger();	
		}
	}
}
