/*
 * Builds a new RectOffset with the parameterless constructor and stores it in result, then fires
 * the unnamed trigger. If construction throws, the catch writes a fixed message to errorMessage
 * and fires "Error".
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance","UnityEngine/RectOffset", ParentName="RectOffset Create"),
	 VisualLogicBlockDescription("RectOffset Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of RectOffset)\r\n - errorMessage (String)\r\n"),
	]
	public class RectOffsetConstructor : LogicBlock
	{
		public Variable result;
		public Variable errorMessage;
		public RectOffsetConstructor ()
		{
		}
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			try {
				result.Value = new RectOffset ();
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
}
