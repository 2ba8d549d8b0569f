/*
 * Builds a RectOffset from four integer inputs in the order left, right, top, bottom. It stores
 * the new instance in result, echoes each input to its matching output and fires the unnamed
 * trigger. Any exception inside the try sends a fixed message down "Error".
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance","UnityEngine/RectOffset", ParentName="RectOffset Create"),
	 VisualLogicBlockDescription("RectOffset Constructor\r\n\r\nInput parameters:\r\n - left (Int32)\r\n - right (Int32)\r\n - top (Int32)\r\n - bottom (Int32)\r\n\r\nOutput parameters:\r\n - left (Int32)\r\n - right (Int32)\r\n - top (Int32)\r\n - bottom (Int32)\r\n - result (Instance of RectOffset)\r\n - errorMessage (String)\r\n"),
	]
	public class RectOffsetConstructor1 : LogicBlock
	{
		public Variable leftIn;
		public Variable leftOut;
		public Variable rightIn;
		public Variable rightOut;
		public Variable topIn;
		public Variable topOut;
		public Variable bottomIn;
		public Variable bottomOut;
		public Variable result;
		public Variable errorMessage;
		public RectOffsetConstructor1 ()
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
				// Each input is unboxed with (int), which throws unless it holds a boxed Int32.
				// The cast sits inside the try, so such a value lands on the "Error" path before
				// result or any echo output is written.
				result.Value = new RectOffset ((int)leftIn.Value, (int)rightIn.Value, (int)topIn.Value, (int)bottomIn.Value);
				// The echoes run only after construction succeeds, so a failed run leaves every
				// output as it was.
				leftOut.Value = leftIn.Value;
				rightOut.Value = rightIn.Value;
				topOut.Value = topIn.Value;
				bottomOut.Value = bottomIn.Value;
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
}
