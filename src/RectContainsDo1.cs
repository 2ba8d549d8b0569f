/*
 * Logic block that tests whether a Vector3 lies inside a Rect. It stores the Boolean in result,
 * passes the point through to pointOut, then branches: a true result goes to the parameterless
 * ActivateTrigger call and a false one fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectContainsDo1 begin

	[VisualLogicBlockDescriptionAttribute("Rect.Contains()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Rect Instance (Rect)\r\n" +
" - point (Vector3)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - point (Vector3)\r\n" +
" - result (Boolean)\r\n")]
	[VisualLogicBlockAttribute("Contains", "UnityEngine/Rect", ParentName="Rect Do")]
	public class RectContainsDo1 :  LogicBlock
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
			// The Vector3 overload of Contains tests only x and y, so point (5,5,-100) counts as
			// inside Rect (0,0,10,10) whatever its z.
			result.Value = inst.Contains((UnityEngine.Vector3)pointIn.Value);
			pointOut.Value = pointIn.Value;
		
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
