/*
 * Runs the two-argument MeshRenderer.BroadcastMessage overload, a method name plus one argument,
 * as a visual logic block. In fires Error with a message when MeshRendererIn holds no renderer.
 * Otherwise it makes the call, copies the name and argument to their output ports, stores the
 * renderer in result and fires the default trigger.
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
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	public class MeshRendererBroadcastMessageDo1 : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
	
	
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
				// Returning here skips the call and leaves the output ports holding whatever an
				// earlier run wrote.
				return;
			}
			// Unity uses its default RequireReceiver option here. A null methodNameIn passes
			// through the string cast unchanged, while any non-string value throws
			// InvalidCastException.
			MeshRendererInstance.BroadcastMessage ((string)methodNameIn.Value, (object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = MeshRendererInstance;
			
			ActivateTrigger();
		}
	
	}

}
