/*
 * Reads lowTwistLimit from a CharacterJoint each time In fires and stores the value on
 * lowtwistlimitOut, where it stays fixed until the next In; a missing joint sets errorMessage and
 * goes to the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return lowTwistLimit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("lowTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return lowTwistLimit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointlowTwistLimitGet  : LogicBlock
	{
		public Variable CharacterJointIn;

		public Variable lowtwistlimitOut;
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
			
			var obj = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				// Because checkPassed never changes from true, this branch runs exactly when the
				// Error branch did not, so the two outcomes never fire together.
				if( hasJoint == checkPassed)
				{
					lowtwistlimitOut.Value = obj.lowTwistLimit;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
