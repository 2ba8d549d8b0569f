/*
 * Adds a component, chosen by class name, to a GameObject as a visual logic block. When In fires,
 * it checks the GameObject input and adds the component named by classNameIn. The new component
 * goes to result and the name is copied to classNameOut, then the default trigger fires. An empty
 * or non-GameObject input instead sets errorMessage and fires Error.
 */
using System;
using System.ComponentModel;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute( @"GameObject.AddComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - className (String)

Output parameters:
 - className (String)
 - result (Component)
")]
    [VisualLogicBlock("AddComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	public class GameObjectAddComponentDo : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable classNameIn; //System.String
		public Variable classNameOut; //System.String
		public Variable result; //UnityEngine.Component
		public GameObjectAddComponentDo(){}
		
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
			// The as cast gives null for both an empty input and a value of another type, so both
			// cases end here. errorMessage is set before Error is activated.
			if (GameObjectIn_typed == null) {errorMessage.Value = "GameObject Instance is NULL"; ActivateTrigger("Error"); return;}
			
			// The cast through object is a plain reference cast, so a null name passes through to
			// AddComponent unchanged.
			result.Value = GameObjectIn_typed.AddComponent((String)(object)classNameIn.Value);
			classNameOut.Value=classNameIn.Value;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectAddComponentDo 
}
