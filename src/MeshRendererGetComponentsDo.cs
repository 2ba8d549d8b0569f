/*
 * Runs MeshRenderer.GetComponents(Type) as a visual logic block, collecting every component of the
 * requested type on the renderer's GameObject. In fires Error with a message when MeshRendererIn
 * holds no renderer. Otherwise it writes the Component array to result, echoes typeIn to typeOut
 * and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.UnityEngineBlocks;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// MeshRenderer.GetComponents()
	///	Input parameters:
	/// - MeshRenderer Instance (MeshRenderer)
	/// - type (Type)
	/// Output parameters:
	/// - type (Type)
	/// - result (Component[])
	/// </summary>
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponents()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class MeshRendererGetComponentsDo : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
	
	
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
			// typeIn must hold a System.Type such as typeof(Collider). The result is an array,
			// which is empty when the GameObject has no such component.
			result.Value = MeshRendererInstance.GetComponents ((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	
	}

}
