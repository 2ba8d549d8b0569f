/*
 * Calls SendMessage on a GameObject with only a method name, as a visual logic block. When In
 * fires, it checks the GameObject input and makes the call with Unity's default value and options.
 * It then copies the name to methodNameOut and puts the same GameObject in result. An empty or
 * non-GameObject input instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute( @"GameObject.SendMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class GameObjectSendMessageDo2 : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable methodNameIn; //System.String
		public Variable methodNameOut; //System.String
		public Variable result; //UnityEngine.GameObject
		public GameObjectSendMessageDo2(){}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
        //Inputs
		[EntryTrigger]
		public void In()
		{
			GameObject GameObjectIn_typed = GameObjectIn.Value as GameObject;
			// Null and wrong-type inputs both become null through as and end here.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The cast through object makes a value that is not a string throw
			// InvalidCastException, while null passes through.
			GameObjectIn_typed.SendMessage((String)(object)methodNameIn.Value);
			methodNameOut.Value=methodNameIn.Value;
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectSendMessageDo2 
}
