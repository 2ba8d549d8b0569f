/*
 * Adds a component, chosen by System.Type, to a GameObject as a visual logic block. When In fires,
 * it checks the GameObject input and adds a component of the type held in componentTypeIn. The new
 * component goes to result and the type is copied to componentTypeOut, then the default trigger
 * fires. An empty or non-GameObject input instead sets errorMessage and fires Error.
 */
using System;
using System.ComponentModel;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("AddComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute( @"GameObject.AddComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - componentType (Type)

Output parameters:
 - componentType (Type)
 - result (Component)
")]
	public class GameObjectAddComponentDo1 : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable componentTypeIn; //Type
		public Variable componentTypeOut; //Type
		public Variable result; //UnityEngine.Component
		public GameObjectAddComponentDo1(){}
		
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
			// The as cast turns both a missing value and a wrong type into null, so both take the
			// Error branch.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The cast through object makes any value that is not a System.Type throw
			// InvalidCastException here, while null passes through to AddComponent.
			result.Value = GameObjectIn_typed.AddComponent((Type)(object)componentTypeIn.Value);
			componentTypeOut.Value=componentTypeIn.Value;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectAddComponentDo1 
}
