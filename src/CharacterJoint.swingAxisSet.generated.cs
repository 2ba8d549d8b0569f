/*
 * Assigns a Vector3 swingAxis to a CharacterJoint when In fires and outputs the same joint on
 * CharacterJointOut; a missing joint writes errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets swingAxis (Vector3) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("swingAxis", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets swingAxis (Vector3) property of CharacterJoint")]
	public class CharacterJointswingAxisSet  : LogicBlock
	{
		
		public Variable CharacterJointIn;
		public Variable swingAxisIn;
		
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
			
				// False for an empty input, a value of another type or a destroyed joint, because
				// as yields null for the first two and Unity's null comparison covers the last.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					// Only the joint is checked: a swingAxisIn value that is not a Vector3 makes
					// this cast throw after the Error path was ruled out.
					obj.swingAxis = (Vector3)swingAxisIn.Value;
					CharacterJointOut.Value = obj;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
