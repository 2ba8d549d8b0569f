/*
 * Assigns a SoftJointLimit to a CharacterJoint's highTwistLimit when In fires and passes the same
 * joint on through CharacterJointOut; a missing joint sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets highTwistLimit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("highTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets highTwistLimit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointhighTwistLimitSet  : LogicBlock
	{
		
		public Variable CharacterJointIn;
		public Variable highTwistLimitIn;
		
		public Variable CharacterJointOut;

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
			
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				// checkPassed is always true, so this test is the inverse of the one above, and
				// exactly one of Error or the default trigger fires.
				if( hasJoint == checkPassed)
				{
					// obj refers to the joint component itself, so the new limit lands on that
					// joint and CharacterJointOut holds the same changed object as
					// CharacterJointIn.
					obj.highTwistLimit = (SoftJointLimit)highTwistLimitIn.Value;
					CharacterJointOut.Value = obj;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
