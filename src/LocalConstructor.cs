/*
 * Creates a new UnityEngine.SocialPlatforms.Local, places it in result and fires the no-argument
 * trigger. If construction throws, the exception is caught, a fixed message goes to errorMessage
 * and the Error trigger fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Local", ParentName = "Local Create")]
	[VisualLogicBlockDescription(@"Local Constructor

Output parameters:
 - result (Instance of Local)
 - errorMessage (String)
")]
	public class LocalConstructor : LogicBlock
	{
		public Variable result;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				result.Value = new Local();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
