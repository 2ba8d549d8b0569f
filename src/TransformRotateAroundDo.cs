/*
 * Wraps Transform.RotateAround. In unboxes point, axis and angle, then rotates the Transform from
 * TransformIn by angle degrees about the line through point along axis. It echoes the three inputs
 * and the Transform to the outputs. A null instance fires Error with a message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("RotateAround", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription("Transform.RotateAround()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - point (Vector3)\r\n - axis (Vector3)\r\n - angle (Single)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - axis (Vector3)\r\n - angle (Single)\r\n")]
	public class TransformRotateAroundDo : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable pointIn;
		public	Obvobex.Elrivik.Runtime.Variable pointOut;
		public	Obvobex.Elrivik.Runtime.Variable axisIn;
		public	Obvobex.Elrivik.Runtime.Variable axisOut;
		public	Obvobex.Elrivik.Runtime.Variable angleIn;
		public	Obvobex.Elrivik.Runtime.Variable angleOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateAroundDo() : base()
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
			
			// Example: point (0,0,0), axis (0,1,0) and angle 90 move a Transform at (1,0,0) to
			// (0,0,-1) and turn it as well. Each unboxing cast throws if its Variable holds
			// another type, such as a boxed double for angle.
			TransformValue.RotateAround( (Vector3)pointIn.Value, (Vector3)axisIn.Value, (float)angleIn.Value );
	
			pointOut.Value = pointIn.Value;
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
