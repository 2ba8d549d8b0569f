/*
 * Wraps Transform.Rotate with three separate angles. In reads xAngle, yAngle and zAngle as floats
 * and rotates the Transform from TransformIn by them in degrees. It then echoes each angle and the
 * Transform to the outputs. A null instance sets errorMessage and fires Error without touching the
 * outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n\r\nOutput parameters:\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n")]
	[VisualLogicBlock ("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateDo2 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable xAngleIn;
		public	Obvobex.Elrivik.Runtime.Variable xAngleOut;
		public	Obvobex.Elrivik.Runtime.Variable yAngleIn;
		public	Obvobex.Elrivik.Runtime.Variable yAngleOut;
		public	Obvobex.Elrivik.Runtime.Variable zAngleIn;
		public	Obvobex.Elrivik.Runtime.Variable zAngleOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateDo2() : base()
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
			
			// Each unbox needs an exact boxed float, so a boxed int such as 90 throws instead of
			// widening. Example: 0, 45, 0 yaws the object 45 degrees in local space.
			TransformValue.Rotate( (float)xAngleIn.Value, (float)yAngleIn.Value, (float)zAngleIn.Value );
	
			xAngleOut.Value = xAngleIn.Value;
			yAngleOut.Value = yAngleIn.Value;
			zAngleOut.Value = zAngleIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
