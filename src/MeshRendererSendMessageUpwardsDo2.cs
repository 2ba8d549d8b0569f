/*
 * Runs MeshRenderer.SendMessageUpwards with only a method name, so receivers get no argument and
 * Unity's default RequireReceiver option applies. In routes a missing renderer to the Error
 * trigger with a message. Otherwise it makes the call, echoes the name to methodNameOut, stores
 * the renderer in result and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.UnityEngineBlocks;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// MeshRenderer.SendMessageUpwards()
	///	Input parameters:
	/// - MeshRenderer Instance (MeshRenderer)
	/// - methodName (String)
	/// Output parameters:
	/// - methodName (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class MeshRendererSendMessageUpwardsDo2 : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
	
	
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
			// The search covers the renderer's GameObject and then each parent up to the root.
			MeshRendererInstance.SendMessageUpwards ((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result gets the renderer because the call returns nothing.
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
