/*
 * Reads the audio property of a CharacterJoint for a graph. In casts the input variable to a
 * joint. If that yields null, it writes a message and fires "Error". Otherwise it copies
 * joint.audio into audioOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("audio", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of CharacterJoint")]
	[Obsolete]
	public class CharacterJointaudioGet : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable audioOut = new Variable("audio", "AudioSource", "UnityEngine", "AudioSource");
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

			// The check result is stored boxed in an object, so each test below unboxes it back to
			// bool.
			object condition = CharacterJoint != null;

			if (!(bool) condition)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((bool) condition == true)
			{
				audioOut.Value = CharacterJoint.audio;
				ActivateTrigger();
				return;
			}
		}
	}
}
