/*
 * Runs MeshRenderer.GetComponentsInChildren(Type) as a visual logic block, gathering components of
 * type tIn from the renderer's GameObject and its descendants. A missing renderer writes a message
 * to errorMessage and fires Error. Otherwise the array goes to result, tIn is echoed to tOut and
 * the default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.UnityEngineBlocks;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// MeshRenderer.GetComponentsInChildren()
	///	Input parameters:
	/// - MeshRenderer Instance (MeshRenderer)
	/// - t (Type)
	/// Output parameters:
	/// - t (Type)
	/// - result (Component[])
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class MeshRendererGetComponentsInChildrenDo : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
	
	
		public Variable result;
	
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTriggerAttribute]
		public void In () {
			var MeshRendererInstance = MeshRendererIn.Value as MeshRenderer;
			if (MeshRendererInstance == null) {
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This overload leaves includeInactive at false, so components on inactive children
			// are skipped. The block with includeInactiveIn exposes that choice.
			result.Value = MeshRendererInstance.GetComponentsInChildren ((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	
	}

}
