/*
 * Reads the gameObject property of a CharacterJoint into gameobjectOut. In takes the joint from
 * its input variable. It reports a missing joint through errorMessage and the "Error" trigger.
 * Otherwise it writes the owning GameObject before firing the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("gameObject", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointgameObjectGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable gameobjectOut = new Variable("gameobject", "GameObject", "UnityEngine", "GameObject");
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

			// Unity's overloaded equality makes a destroyed joint compare equal to null, so it
			// fails this check as well.
			object condition = CharacterJoint != null;

			if (!(bool) condition)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((bool) condition == true)
			{
				gameobjectOut.Value = CharacterJoint.gameObject;
				ActivateTrigger();
				return;
			}
		}
	}
}
