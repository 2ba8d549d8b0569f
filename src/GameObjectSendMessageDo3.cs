/*
 * Calls SendMessage on a GameObject with a method name and send options but no value, as a visual
 * logic block. When In fires, it checks the GameObject input and makes the call. It then copies
 * the name and options to their outputs and puts the same GameObject in result. An empty or
 * non-GameObject input instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute( @"GameObject.SendMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	public class GameObjectSendMessageDo3 : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable methodNameIn; //System.String
		public Variable methodNameOut; //System.String
		public Variable optionsIn; //SendMessageOptions
		public Variable optionsOut; //SendMessageOptions
		public Variable result; //UnityEngine.GameObject
		public GameObjectSendMessageDo3(){}
		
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
			// Null and wrong-type inputs both become null through as and take this branch.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The options must unbox as a 32-bit integer, so a stored 0 becomes
			// SendMessageOptions.RequireReceiver. A null options value throws while unboxing.
			GameObjectIn_typed.SendMessage((String)(object)methodNameIn.Value,(SendMessageOptions)(Int32)(object)optionsIn.Value);
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectSendMessageDo3 
}
