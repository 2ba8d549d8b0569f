/*
 * Logic block that tests whether a Vector2 lies inside a Rect. It stores the Boolean in result,
 * passes the point through to pointOut, then branches: a true result goes to the parameterless
 * ActivateTrigger call and a false one fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectContainsDo begin

	[VisualLogicBlockDescriptionAttribute("Rect.Contains()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Rect Instance (Rect)\r\n" +
" - point (Vector2)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - point (Vector2)\r\n" +
" - result (Boolean)\r\n")]
	[VisualLogicBlockAttribute("Contains", "UnityEngine/Rect", ParentName="Rect Do")]
	public class RectContainsDo :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable pointIn;
	
		public Variable pointOut;
	
		public Variable result;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			result.Value = inst.Contains((UnityEngine.Vector2)pointIn.Value);
			pointOut.Value = pointIn.Value;
		
			// The branch reads the boxed result back, so result must already hold the Contains
			// value; for Rect (0,0,10,10) and point (5,5) this takes the first branch.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	#endregion

}
