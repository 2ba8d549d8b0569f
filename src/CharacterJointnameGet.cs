/*
 * Reads the name of a CharacterJoint into nameOut. In casts its input to a joint. It sets
 * errorMessage and fires "Error" when that yields null. Otherwise it copies the name and fires the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("name", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return name (String) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointnameGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable nameOut = new Variable("name", "String", "System", "String");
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

			// The joint is tested once here, and the boxed result drives both branches below.
			object condition = CharacterJoint != null;

			if (!(bool) condition)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((bool) condition == true)
			{
				nameOut.Value = CharacterJoint.name;
				ActivateTrigger();
				return;
			}
		}
	}
}
