/*
 * Reads targetRotation (a Quaternion) from a CharacterJoint when In fires, stores it on
 * targetrotationOut and takes the default trigger; a missing joint sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return targetRotation (Quaternion) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("targetRotation", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return targetRotation (Quaternion) property of CharacterJoint")]
	public class CharacterJointtargetRotationGet  : LogicBlock
	{
		public Variable CharacterJointIn;

		public Variable targetrotationOut;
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
			
				// as yields null for an empty or wrongly typed input, and Unity's null comparison
				// also counts a destroyed joint as null, sending all three to Error.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					// The Quaternion is stored as a copy taken now, so targetrotationOut does not
					// follow later changes to the joint until In runs again.
					targetrotationOut.Value = obj.targetRotation;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
