/*
 * Logic block that copies a Rect. In unboxes sourceIn, builds a new Rect from it into result,
 * passes the source through to sourceOut and calls the parameterless ActivateTrigger; a failed
 * cast is caught, sets a fixed errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectConstructor1 begin

	[VisualLogicBlockDescriptionAttribute("Rect Constructor\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - source (Rect)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - source (Rect)\r\n" +
" - result (Instance of Rect)\r\n" +
" - errorMessage (String)\r\n")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/Rect", ParentName="Rect Create")]
	public class RectConstructor1 :  LogicBlock
	{

	#region Local variables

		public Variable sourceIn;
	
		public Variable sourceOut;
	
		public Variable result;
	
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
		try
			{
				// Rect is a value type, so result gets its own boxed copy, separate from the value
				// held in sourceIn; a null or non-Rect source throws before result is assigned.
				result.Value = new UnityEngine.Rect((UnityEngine.Rect)sourceIn.Value);
				sourceOut.Value = sourceIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	#endregion

}
