/*
 * Assigns a SoftJointLimit to the lowTwistLimit of a CharacterJoint when In fires, then outputs
 * the same joint on CharacterJointOut; a missing joint sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets lowTwistLimit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("lowTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets lowTwistLimit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointlowTwistLimitSet  : LogicBlock
	{
		
		public Variable CharacterJointIn;
		public Variable lowTwistLimitIn;
		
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
			
				// An empty input, a value of another type and a destroyed joint all give false
				// here: as yields null for the first two, and Unity's null comparison covers the
				// third.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					// The null check does not cover lowTwistLimitIn: a value that is not a
					// SoftJointLimit makes this cast throw after the Error path was already ruled
					// out.
					obj.lowTwistLimit = (SoftJointLimit)lowTwistLimitIn.Value;
					CharacterJointOut.Value = obj;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
