/*
 * Reads the hideFlags property of a CharacterJoint into hideflagsOut. In casts the input to a
 * joint. It reports a null result through errorMessage and "Error". Otherwise it stores the flags
 * value and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("hideFlags", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointhideFlagsGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable hideflagsOut = new Variable("hideflags", "HideFlags", "UnityEngine", "HideFlags");
		public Variable errorMessage = new Variable("errorMessage", typeof(String));

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;

			object condition = CharacterJoint != null;

			if (!(bool) condition)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((bool) condition == true)
			{
				// HideFlags is an enum, so the value is boxed when stored in the untyped output
				// variable.
				hideflagsOut.Value = CharacterJoint.hideFlags;
				ActivateTrigger();
				return;
			}
		}
	}
}
