/*
 * Assigns a SoftJointLimit to swing2Limit of a CharacterJoint when In fires and passes the same
 * joint on through CharacterJointOut; a missing joint fires Error with a message instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets swing2Limit (SoftJointLimit) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("swing2Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets swing2Limit (SoftJointLimit) property of CharacterJoint")]
	public class CharacterJointswing2LimitSet  : LogicBlock
	{
		
		public Variable CharacterJointIn;
		public Variable swing2LimitIn;
		
		public Variable CharacterJointOut;

		public Variable errorMessage;
		
		#region Logic
		/// <summary>
		/// Registers both exits; In fires Error by this name, so the two strings must stay
		/// identical.
		/// </summary>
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
				
				if( hasJoint == checkPassed)
				{
					// Writes to the referenced joint component, so the change is visible through
					// CharacterJointIn as well; a swing2LimitIn value of another type makes the
					// cast throw.
					obj.swing2Limit = (SoftJointLimit)swing2LimitIn.Value;
					CharacterJointOut.Value = obj;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
