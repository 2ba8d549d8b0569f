/*
 * Broadcasts a named method with one argument from a Renderer. No SendMessageOptions are passed,
 * so Unity's default options apply. A missing Renderer sets errorMessage and fires Error.
 * Otherwise the name and argument are copied to their Out variables, and result receives the
 * Renderer.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[System.Obsolete()]
	public class RendererBroadcastMessageDo1 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		public Obvobex.Elrivik.Runtime.Variable parameterOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null instead of throwing when the value has another type. Unity's
			// overloaded equality also counts a destroyed Renderer as null. A missing value, a
			// wrong type and a destroyed Renderer all take the Error path.
			var RendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (RendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			RendererInInstance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
