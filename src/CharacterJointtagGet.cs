/*
 * Reads the tag of a CharacterJoint into tagOut. In casts its input to a joint. A null result sets
 * errorMessage and fires "Error". Otherwise the tag string is copied out and the default trigger
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("tag", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return tag (String) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointtagGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable tagOut = new Variable("tag", "String", "System", "String");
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
				// The tag belongs to the joint's GameObject, so every component on that object
				// reports the same string.
				tagOut.Value = CharacterJoint.tag;
				ActivateTrigger();
				return;
			}
		}
	}
}
