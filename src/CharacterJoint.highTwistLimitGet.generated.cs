/*
 * Reads highTwistLimit from a CharacterJoint when In fires, stores the value on hightwistlimitOut
 * and takes the default trigger; a missing joint instead sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return highTwistLimit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("highTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return highTwistLimit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointhighTwistLimitGet  : LogicBlock
	{
		public Variable CharacterJointIn;

		public Variable hightwistlimitOut;
		public Variable errorMessage;
		

		#region Logic
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{	
		
			bool checkPassed = true;
			
			var obj =  CharacterJointIn.Value as UnityEngine.CharacterJoint;
			
				// The as cast gives null for an empty or wrongly typed input, and Unity's
				// overloaded null comparison also counts a destroyed joint as null, so each of
				// these takes the Error path.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					hightwistlimitOut.Value = obj.highTwistLimit;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
