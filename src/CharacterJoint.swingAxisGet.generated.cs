/*
 * Reads swingAxis (a Vector3) from a CharacterJoint when In fires, stores it on swingaxisOut and
 * takes the default trigger; a missing joint sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return swingAxis (Vector3) property of CharacterJoint
	/// </summary> 
	[VisualLogicBlockAttribute("swingAxis", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return swingAxis (Vector3) property of CharacterJoint")]
	public class CharacterJointswingAxisGet  : LogicBlock
	{
		public Variable CharacterJointIn;

		public Variable swingaxisOut;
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
			
				// as yields null for an empty or wrongly typed input, and Unity's null comparison
				// also treats a destroyed joint as null, so each takes the Error branch.
				var hasJoint = obj != null;
				if(!hasJoint)
				{
					errorMessage.Value = "CharacterJoint is NULL";
					ActivateTrigger("Error");
				}
				
				if( hasJoint == checkPassed)
				{
					swingaxisOut.Value = obj.swingAxis;
					ActivateTrigger(); 
				}
		}
		#endregion
	}
}
