/*
 * Logic block that builds a Rect from four floats each time In runs, echoes each input to its
 * matching output and calls the parameterless ActivateTrigger. Any exception from the casts or the
 * construction is caught instead, sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectConstructor begin

	[VisualLogicBlockDescriptionAttribute("Rect Constructor\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - left (Single)\r\n" +
" - top (Single)\r\n" +
" - width (Single)\r\n" +
" - height (Single)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - left (Single)\r\n" +
" - top (Single)\r\n" +
" - width (Single)\r\n" +
" - height (Single)\r\n" +
" - result (Instance of Rect)\r\n" +
" - errorMessage (String)\r\n")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/Rect", ParentName="Rect Create")]
	public class RectConstructor :  LogicBlock
	{

	#region Local variables

		public Variable leftIn;
	
		public Variable leftOut;
	
		public Variable topIn;
	
		public Variable topOut;
	
		public Variable widthIn;
	
		public Variable widthOut;
	
		public Variable heightIn;
	
		public Variable heightOut;
	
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
		// All four unboxing casts run before result is assigned, so a null or non-float input,
		// such as a boxed int 5, throws here and leaves result and every echoed output as it was.
		try
			{
				// For left 10, top 20, width 100 and height 50 the Rect spans x from 10 to 110 and
				// y from 20 to 70.
				result.Value = new UnityEngine.Rect((System.Single)leftIn.Value,(System.Single)topIn.Value,(System.Single)widthIn.Value,(System.Single)heightIn.Value);
				leftOut.Value = leftIn.Value;
				topOut.Value = topIn.Value;
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// The catch has no filter, so every exception type ends in this one fixed message,
				// and the exception itself is not kept.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	#endregion

}
