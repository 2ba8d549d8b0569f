/*
 * Runs the MeshRenderer.SendMessage overload with a method name and one value as a visual logic
 * block. When MeshRendererIn holds no live renderer, In writes a message and fires Error.
 * Otherwise it calls SendMessage, echoes the name and value to their outputs, stores the renderer
 * in result and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.UnityEngineBlocks;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// MeshRenderer.SendMessage()
	///	Input parameters:
	/// - MeshRenderer Instance (MeshRenderer)
	/// - methodName (String)
	/// - value (Object)
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	public class MeshRendererSendMessageDo1 : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
	
	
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
				// Returning here keeps both the call and the output writes from running.
				return;
			}
			// Without an options argument Unity applies RequireReceiver, and the value is handed
			// to the receiving method on the renderer's own GameObject.
			MeshRendererInstance.SendMessage ((string)methodNameIn.Value, (object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
