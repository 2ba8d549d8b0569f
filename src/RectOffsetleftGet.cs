/*
 * Logic block that reads the left value of a RectOffset into leftOut and calls the parameterless
 * ActivateTrigger. When no RectOffset is present it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectOffsetleftGet begin

	[VisualLogicBlockAttribute("left", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
	[VisualLogicBlockDescriptionAttribute("Return left (Int32) property of RectOffset")]
	public class RectOffsetleftGet :  LogicBlock
	{

	#region Local variables

		public Variable RectOffsetIn;
	
		public Variable leftOut;
	
		public Variable errorMessage;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		
			// RectOffset is a class, so as yields null both for an empty input and for a value of
			// another type, and both cases take the Error branch with the same message.
			UnityEngine.RectOffset inst = RectOffsetIn.Value as UnityEngine.RectOffset;
			 if(inst != null)
			{
				leftOut.Value = inst.left;
				ActivateTrigger();
			}
			 else
			{
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	#endregion

}
