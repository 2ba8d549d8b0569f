/*
 * Runs the MeshRenderer.SendMessage overload that takes a method name and options but no value, as
 * a visual logic block. In fires Error with a message when MeshRendererIn holds no renderer.
 * Otherwise it makes the call, copies both inputs to their outputs, stores the renderer in result
 * and fires the default trigger.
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
	/// - options (SendMessageOptions)
	/// Output parameters:
	/// - methodName (String)
	/// - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class MeshRendererSendMessageDo3 : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
	
	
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
			// The double cast unboxes optionsIn as int and converts it to the enum. A stored 1
			// therefore becomes DontRequireReceiver, and the call stays quiet when no receiver
			// exists.
			MeshRendererInstance.SendMessage ((string)methodNameIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// optionsOut receives the original boxed value, not the converted enum.
			optionsOut.Value = optionsIn.Value;
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
