/*
 * Wraps Transform.Rotate with three float angles and a Space. In rotates the Transform from
 * TransformIn by xAngle, yAngle and zAngle degrees in the space chosen by relativeToIn. It then
 * echoes all four inputs and the Transform to the outputs. A null instance fires Error with a
 * message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock ("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateDo3 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable xAngleIn;
		public	Obvobex.Elrivik.Runtime.Variable xAngleOut;
		public	Obvobex.Elrivik.Runtime.Variable yAngleIn;
		public	Obvobex.Elrivik.Runtime.Variable yAngleOut;
		public	Obvobex.Elrivik.Runtime.Variable zAngleIn;
		public	Obvobex.Elrivik.Runtime.Variable zAngleOut;
		public	Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public	Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateDo3() : base()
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
			
			// The Space is unboxed as int first, so 0 gives World and 1 gives Self. With 0, the
			// angles 0, 90, 0 turn the object about the world up axis whatever its current tilt.
			TransformValue.Rotate( (float)xAngleIn.Value, (float)yAngleIn.Value, (float)zAngleIn.Value, (Space)((int)relativeToIn.Value) );
	
			xAngleOut.Value = xAngleIn.Value;
			yAngleOut.Value = yAngleIn.Value;
			zAngleOut.Value = zAngleIn.Value;
			// relativeToOut receives the value stored in relativeToIn, not the Space made from it.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
