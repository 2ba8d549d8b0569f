/*
 * Reads the guiTexture property of a CharacterJoint into guitextureOut. In casts the joint from
 * its input variable. It fires "Error" with a message when the cast yields null. Otherwise it
 * assigns the property value and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("guiTexture", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointguiTextureGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable guitextureOut = new Variable("guitexture", "GUITexture", "UnityEngine", "GUITexture");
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

			// The boxed bool is the only branching input. Both tests below read the same value, so
			// exactly one branch runs.
			object condition = CharacterJoint != null;

			if (!(bool) condition)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((bool) condition == true)
			{
				guitextureOut.Value = CharacterJoint.guiTexture;
				ActivateTrigger();
				return;
			}
		}
	}
}
