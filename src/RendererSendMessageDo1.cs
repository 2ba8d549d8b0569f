/*
 * Sends a named method with one argument to the Renderer's own game object through SendMessage,
 * with Unity's default options. A missing Renderer sets errorMessage and fires Error. Otherwise
 * the name and value are copied to their Out variables, and result holds the Renderer.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[VisualLogicBlockDescription(@"Renderer.SendMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete()]
	public class RendererSendMessageDo1 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var RendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (RendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn is passed as a plain object with no cast, so any value, including null,
			// reaches the receiving method unchanged.
			RendererInInstance.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
