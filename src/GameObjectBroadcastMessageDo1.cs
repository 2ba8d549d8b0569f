/*
 * Calls BroadcastMessage on a GameObject with a method name and one argument, as a visual logic
 * block. When In fires, it checks the GameObject input and makes the call with Unity's default
 * send options. It then copies both inputs to their outputs and puts the same GameObject in
 * result. An empty or non-GameObject input instead sets errorMessage and fires Error.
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class GameObjectBroadcastMessageDo1 : LogicBlock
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
		/// <summary>
		/// Receives the same GameObject instance, so later blocks can go on from it.
		/// </summary>
		public Variable result; //UnityEngine.GameObject
		public GameObjectBroadcastMessageDo1(){}
		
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
			// The as cast turns a missing value and a wrong type alike into null.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// parameterIn is passed as a plain object with no cast, so any value, including null,
			// reaches the call.
			GameObjectIn_typed.BroadcastMessage((String)(object)methodNameIn.Value,parameterIn.Value);
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectBroadcastMessageDo1 
}
