/*
 * Reads the hingeJoint property of a CharacterJoint into hingejointOut. In casts the input
 * variable to a joint. It fires "Error" with a message when the cast yields null. Otherwise it
 * copies the property value out and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("hingeJoint", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointhingeJointGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable hingejointOut = new Variable("hingejoint", "HingeJoint", "UnityEngine", "HingeJoint");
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
				// Unity returns null here when the GameObject has no such component, and that null
				// is passed on as the output.
				hingejointOut.Value = CharacterJoint.hingeJoint;
				ActivateTrigger();
				return;
			}
		}
	}
}
