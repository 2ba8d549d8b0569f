/*
 * Runs MeshRenderer.BroadcastMessage with a method name, argument and options as a visual logic
 * block. In takes the renderer from MeshRendererIn and, if it is missing, writes a message and
 * fires Error. Otherwise it makes the call, copies each input to its matching output port and
 * fires the default trigger.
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
	/// - parameter (Object)
	/// - options (SendMessageOptions)
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	/// - options (SendMessageOptions)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class MeshRendererBroadcastMessageDo : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
	
	
		public Variable result;
	
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTriggerAttribute]
		public void In () {
			// The as cast yields null for an empty port or for a value of another type. Unity's
			// overloaded equality also treats a destroyed renderer as null, so each of these goes
			// to Error.
			var MeshRendererInstance = MeshRendererIn.Value as MeshRenderer;
			if (MeshRendererInstance == null) {
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Reaches every MonoBehaviour on the renderer's GameObject and its children. optionsIn
			// must unbox to int, so 1 becomes DontRequireReceiver and 0 becomes RequireReceiver.
			MeshRendererInstance.BroadcastMessage ((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The Unity call returns nothing, so result carries the renderer itself.
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
