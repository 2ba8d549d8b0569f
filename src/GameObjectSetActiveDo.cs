/*
 * Turns a GameObject on or off through SetActive, as a visual logic block. When In fires, it
 * checks the GameObject input and passes the Boolean from valueIn. It then copies that flag to
 * valueOut and puts the same GameObject in result. An empty or non-GameObject input instead sets
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetActive", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute( @"GameObject.SetActive()

Input parameters:
 - GameObject Instance (GameObject)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
	public class GameObjectSetActiveDo : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable valueIn; //System.Boolean
		public Variable valueOut; //System.Boolean
		public Variable result; //UnityEngine.GameObject
		public GameObjectSetActiveDo(){}
		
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
			// The as cast turns both a missing value and a wrong type into null.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The flag must be a boxed bool exactly, so true activates the object and false
			// deactivates it. A null or non-bool value throws while unboxing.
			GameObjectIn_typed.SetActive((Boolean)(object)valueIn.Value);
			valueOut.Value=valueIn.Value;
			// Receives the same GameObject instance, so later blocks can go on from it.
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectSetActiveDo 
}
