/*
 * Calls SendMessage on a GameObject with a method name, one value and send options, as a visual
 * logic block. When In fires, it checks the GameObject input and passes the three inputs to the
 * call. It then copies each input to its matching output and puts the same GameObject in result
 * for later blocks. An empty or non-GameObject input instead sets errorMessage and fires Error.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class GameObjectSendMessageDo : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable methodNameIn; //System.String
		public Variable methodNameOut; //System.String
		public Variable valueIn; //System.Object
		public Variable valueOut; //System.Object
		public Variable optionsIn; //SendMessageOptions
		public Variable optionsOut; //SendMessageOptions
		/// <summary>
		/// Receives the same GameObject that came in, not a value returned by the message.
		/// </summary>
		public Variable result; //UnityEngine.GameObject
		public GameObjectSendMessageDo(){}
		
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
			// A null input and a value of another type both become null through as and end here.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The options must unbox as a 32-bit integer before they become the enum. A stored 1
			// becomes SendMessageOptions.DontRequireReceiver, and null throws while unboxing.
			// valueIn is passed as a plain object, with no cast.
			GameObjectIn_typed.SendMessage((String)(object)methodNameIn.Value,valueIn.Value,(SendMessageOptions)(Int32)(object)optionsIn.Value);
			methodNameOut.Value=methodNameIn.Value;
			valueOut.Value=valueIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectSendMessageDo 
}
