/*
 * Samples an animation clip on a GameObject at a given time, as a visual logic block. When In
 * fires, it checks the GameObject input and calls SampleAnimation with the clip and time inputs.
 * It then copies both inputs to their outputs and puts the same GameObject in result. An empty or
 * non-GameObject input instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SampleAnimation", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute( @"GameObject.SampleAnimation()

Input parameters:
 - GameObject Instance (GameObject)
 - animation (AnimationClip)
 - time (Single)

Output parameters:
 - animation (AnimationClip)
 - time (Single)
")]
	public class GameObjectSampleAnimationDo : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		/// <summary>
		/// Holds the text for the Error branch and is written only on that path.
		/// </summary>
		public Variable errorMessage; //System.String
		public Variable animationIn; //UnityEngine.AnimationClip
		public Variable animationOut; //UnityEngine.AnimationClip
		public Variable timeIn; //System.Single
		public Variable timeOut; //System.Single
		public Variable result; //UnityEngine.GameObject
		public GameObjectSampleAnimationDo(){}
		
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
			
			// The time must be a boxed float exactly, so 0.5f samples the clip at half a second. A
			// boxed double or int throws InvalidCastException when unboxed as Single.
			GameObjectIn_typed.SampleAnimation((AnimationClip)animationIn.Value,(Single)(object)timeIn.Value);
			animationOut.Value=animationIn.Value;
			timeOut.Value=timeIn.Value;
			result.Value = GameObjectIn_typed;
			ActivateTrigger();
		}	//end In()
	}//end GameObjectSampleAnimationDo 
}
