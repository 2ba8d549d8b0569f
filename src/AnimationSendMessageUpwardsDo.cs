/*
 * Wraps Component.SendMessageUpwards(string, object, SendMessageOptions). In reports a null or
 * non-Animation instance through the Error trigger. Otherwise it sends the message named in
 * methodNameIn, with the value in valueIn, up the game object hierarchy. It then echoes all three
 * inputs to their Out variables, puts the instance in result and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.SendMessageUpwards()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AnimationSendMessageUpwardsDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable methodNameIn = null;
		public Variable methodNameOut = null;
		public Variable valueIn = null;
		public Variable valueOut = null;
		public Variable optionsIn = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public AnimationSendMessageUpwardsDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
 			RegisterOutputTrigger("Exit");
 			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unity calls the named method on every MonoBehaviour of this game object and then of
			// each ancestor. optionsIn decides whether a message with no receiver is logged as an
			// error.
			animationIn.SendMessageUpwards((System.String) methodNameIn.Value, (System.Object) valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = animationIn;
			ActivateTrigger();
		}
	}
}
