/*
 * Runs RectOffset.Remove for a logic graph. When In fires, it reads the instance and a Rect,
 * writes the shrunk Rect to result, copies the input Rect to rectOut and fires the unnamed
 * trigger. A missing instance sends a message down "Error".
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Remove","UnityEngine/RectOffset", ParentName="RectOffset Do"),
	 VisualLogicBlockDescription("RectOffset.Remove()\r\n\r\nInput parameters:\r\n - RectOffset Instance (RectOffset)\r\n - rect (Rect)\r\n\r\nOutput parameters:\r\n - rect (Rect)\r\n - result (Rect)\r\n"),
	]
	public class RectOffsetRemoveDo : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable errorMessage;
		public Variable rectIn;
		public Variable rectOut;
		public Variable result;
		public RectOffsetRemoveDo ()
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
			RectOffset obj = RectOffsetIn.Value as RectOffset;
			if (obj == null) {
				errorMessage.Value = "RectOffset Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Remove pulls each edge inward by its offset. With left 2, right 3, top 1 and bottom
			// 4, the Rect (10,10) sized 100×50 becomes (12,11) sized 95×45. The (Rect) unboxing
			// throws if rectIn holds another type.
			result.Value = obj.Remove ((Rect)rectIn.Value);
			rectOut.Value = rectIn.Value;
			ActivateTrigger ();
		}
	}
}
