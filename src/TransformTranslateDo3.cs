/*
 * Wraps Transform.Translate(x, y, z, Space). In moves the Transform from TransformIn by the three
 * float components in the space chosen by relativeToIn. It then echoes all four inputs and sets
 * result to the moved Transform. A null instance fires Error with a message and skips the move.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock ("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformTranslateDo3 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable xIn;
		public	Obvobex.Elrivik.Runtime.Variable xOut;
		public	Obvobex.Elrivik.Runtime.Variable yIn;
		public	Obvobex.Elrivik.Runtime.Variable yOut;
		public	Obvobex.Elrivik.Runtime.Variable zIn;
		public	Obvobex.Elrivik.Runtime.Variable zOut;
		public	Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public	Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformTranslateDo3() : base()
		{
		}

		override public void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In ()
		{
			Transform TransformValue = TransformIn.Value as Transform;
			if( TransformValue == null ) {
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// The Space is unboxed as int, with 0 for World and 1 for Self. With 1, the values 1,
			// 0, 0 on an object yawed 90 degrees move it by (0,0,-1) in world terms.
			TransformValue.Translate( (float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (Space)((int)relativeToIn.Value) );
	
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// relativeToOut gets the stored value, not the converted Space.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
