/*
 * Sets swing1Limit on a CharacterJoint when In fires and forwards the same joint on
 * CharacterJointOut; without a joint it writes errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets swing1Limit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("swing1Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets swing1Limit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointswing1LimitSet  : LogicBlock
	{
		
		public Variable CharacterJointIn;
		public Variable swing1LimitIn;
		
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
				
				// checkPassed is always true, so this is simply the inverse of the check above:
				// either Error or the default trigger fires, never both.
				if( hasJoint == checkPassed)
				{
					// The cast of swing1LimitIn is not guarded; a value of another type makes it
					// throw even though the joint check passed.
					obj.swing1Limit = (SoftJointLimit)swing1LimitIn.Value;
					CharacterJointOut.Value = obj;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
