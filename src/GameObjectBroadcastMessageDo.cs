/*
 * Calls BroadcastMessage on a GameObject with a method name, one argument and send options, as a
 * visual logic block. When In fires, it checks the GameObject input and passes the three inputs to
 * the call. It then copies each input to its matching output and puts the same GameObject in
 * result, so later blocks can keep working on it. An empty or non-GameObject input instead sets
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute( @"GameObject.BroadcastMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class GameObjectBroadcastMessageDo : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable methodNameIn; //System.String
		public Variable methodNameOut; //System.String
		public Variable parameterIn; //System.Object
		public Variable parameterOut; //System.Object
		public Variable optionsIn; //SendMessageOptions
		public Variable optionsOut; //SendMessageOptions
		/// <summary>
		/// Receives the same GameObject that came in, not a value made by the broadcast.
		/// </summary>
		public Variable result; //UnityEngine.GameObject
		public GameObjectBroadcastMessageDo(){}
		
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
			// Both a null input and a value of another type become null through as, so both take
			// this branch.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The options value must unbox as a 32-bit integer before it becomes the enum. For
			// example, a stored 1 becomes SendMessageOptions.DontRequireReceiver, while a null
			// options value throws while unboxing. parameterIn is passed as a plain object, with
			// no cast.
			GameObjectIn_typed.BroadcastMessage((String)(object)methodNameIn.Value,parameterIn.Value,(SendMessageOptions)(Int32)(object)optionsIn.Value);
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectBroadcastMessageDo 
}
