/*
 * Two-argument form of the SendMessageUpwards block. After the same null check and Error path, In
 * sends the message in methodNameIn with valueIn to this game object and its ancestors. It then
 * echoes both inputs, sets result to the instance and activates the unnamed trigger.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class AnimationSendMessageUpwardsDo1 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable methodNameIn = null;
		public Variable methodNameOut = null;
		public Variable valueIn = null;
		public Variable valueOut = null;
		public Variable result = null;

		public AnimationSendMessageUpwardsDo1()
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
			
			// With no options argument, Unity uses SendMessageOptions.RequireReceiver, so a
			// message that nothing handles is logged as an error; the three-argument block can
			// pass DontRequireReceiver instead.
			animationIn.SendMessageUpwards((System.String) methodNameIn.Value, (System.Object) valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = animationIn;
			ActivateTrigger();
		}
	}
}
