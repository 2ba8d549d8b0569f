/*
 * Runs the MeshRenderer.GetComponentsInChildren overload that takes an includeInactive flag, as a
 * visual logic block. In routes a missing renderer to the Error trigger with a message. Otherwise
 * it searches the renderer's GameObject and descendants for components of type tIn, writes the
 * array to result, echoes both inputs to their outputs and fires the default trigger.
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
	/// - includeInactive (Boolean)
	/// Output parameters:
	/// - t (Type)
	/// - includeInactive (Boolean)
	/// - result (Component[])
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class MeshRendererGetComponentsInChildrenDo1 : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
	
	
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
			// includeInactiveIn must hold a boxed bool; true also returns components on inactive
			// children. An empty port makes the unboxing throw before any output is written.
			result.Value = MeshRendererInstance.GetComponentsInChildren ((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}
	
	}

}
