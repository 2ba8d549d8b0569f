/*
 * Writes the hideFlags property of a CharacterJoint. In reads the joint and a HideFlags value from
 * the input variables and applies the value to the joint. It then passes the same joint through
 * CharacterJointOut so later blocks can keep working on it. A null joint sets errorMessage and
 * fires "Error" without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("hideFlags", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointhideFlagsSet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable hideFlagsIn = new Variable("hideFlags", "HideFlags", "UnityEngine", "HideFlags");
		public Variable CharacterJointOut = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint");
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
				// The unboxing cast throws NullReferenceException when hideFlagsIn holds null. In
				// that case the joint is left unchanged and no trigger fires.
				CharacterJoint.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;
				// The output refers to the joint instance just modified, not a copy.
				CharacterJointOut.Value = CharacterJoint;
				ActivateTrigger();
				return;
			}
		}
	}
}
