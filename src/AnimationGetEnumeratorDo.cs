/*
 * Wraps Animation.GetEnumerator. In checks the Animation from AnimationIn and routes a null one to
 * Error with a message. Otherwise it stores an enumerator over the component's animation states in
 * result and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetEnumerator", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetEnumerator()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (IEnumerator)
")]
	public class AnimationGetEnumeratorDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable result = null;

		public AnimationGetEnumeratorDo()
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
			
			// The stored IEnumerator starts before the first state, so a reader must call MoveNext
			// before reading Current.
			result.Value = animationIn.GetEnumerator();
			ActivateTrigger();
		}
	}
}
