/*
 * Reads swing1Limit from a CharacterJoint when In fires and stores the value on swing1limitOut,
 * then takes the default trigger; a missing joint sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return swing1Limit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("swing1Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return swing1Limit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointswing1LimitGet  : LogicBlock
	{
		public Variable CharacterJointIn;

		public Variable swing1limitOut;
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
			
				// False for an empty or wrongly typed input, since as yields null, and for a
				// destroyed joint, which Unity's null comparison treats as null.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					swing1limitOut.Value = obj.swing1Limit;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
