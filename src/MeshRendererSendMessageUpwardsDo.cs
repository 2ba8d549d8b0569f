/*
 * Runs MeshRenderer.SendMessageUpwards with a method name, value and options as a visual logic
 * block. In takes the renderer from MeshRendererIn and sends a missing one to the Error trigger
 * with a message. Otherwise it makes the call, echoes each input to its output port, stores the
 * renderer in result and fires the default trigger.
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
	/// - value (Object)
	/// - options (SendMessageOptions)
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// - options (SendMessageOptions)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class MeshRendererSendMessageUpwardsDo : LogicBlock {
	
	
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
			// Under Unity's equality a destroyed renderer also compares equal to null, so it takes
			// this branch.
			if (MeshRendererInstance == null) {
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The message goes to MonoBehaviours on the renderer's GameObject and then on each
			// ancestor. optionsIn must unbox to int, so for example 1 becomes DontRequireReceiver.
			MeshRendererInstance.SendMessageUpwards ((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
