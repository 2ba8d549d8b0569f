/*
 * Reads swing2Limit from a CharacterJoint when In fires, stores it on swing2limitOut and takes the
 * default trigger, or sets errorMessage and fires Error when no joint is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return swing2Limit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("swing2Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return swing2Limit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointswing2LimitGet  : LogicBlock
	{
		public Variable CharacterJointIn;

		public Variable swing2limitOut;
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
			
				// as gives null for an empty or wrongly typed input, and Unity's null comparison
				// also treats a destroyed joint as null, so all three end on the Error path.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					swing2limitOut.Value = obj.swing2Limit;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
