/*
 * Runs MeshRenderer.BroadcastMessage with only a method name, so no argument is passed and Unity's
 * default RequireReceiver option applies. In checks MeshRendererIn first and routes a missing
 * renderer to the Error trigger with a message. Otherwise it makes the call, echoes the name to
 * methodNameOut, stores the renderer in result and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.UnityEngineBlocks;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// MeshRenderer.BroadcastMessage()
	///	Input parameters:
	/// - MeshRenderer Instance (MeshRenderer)
	/// - methodName (String)
	/// Output parameters:
	/// - methodName (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class MeshRendererBroadcastMessageDo2 : LogicBlock {
	
	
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
				// The message is written before Error fires so blocks attached to that trigger can
				// read it.
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			MeshRendererInstance.BroadcastMessage ((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
