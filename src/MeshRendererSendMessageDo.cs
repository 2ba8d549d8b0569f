/*
 * Runs MeshRenderer.SendMessage with a method name, value and options as a visual logic block. In
 * reads the renderer from MeshRendererIn and, if it is absent, writes a message and fires Error.
 * Otherwise it calls SendMessage, copies each input to its output port, places the renderer in
 * result and fires the default trigger.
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
	/// - options (SendMessageOptions)
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class MeshRendererSendMessageDo : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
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
			// SendMessage only calls MonoBehaviours on the renderer's own GameObject, not its
			// children or parents. optionsIn must unbox to int, so for example 0 gives
			// RequireReceiver.
			MeshRendererInstance.SendMessage ((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The call has no return value, so result passes the renderer on for later blocks.
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
