/*
 * Wraps Transform.Rotate(axis, angle). In turns the Transform from TransformIn by angleIn degrees
 * about axisIn, echoes the axis and angle, and puts the Transform in result. A null instance fires
 * Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - axis (Vector3)\r\n - angle (Single)\r\n\r\nOutput parameters:\r\n - axis (Vector3)\r\n - angle (Single)\r\n")]
	[VisualLogicBlock ("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateDo4 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable axisIn;
		public	Obvobex.Elrivik.Runtime.Variable axisOut;
		public	Obvobex.Elrivik.Runtime.Variable angleIn;
		public	Obvobex.Elrivik.Runtime.Variable angleOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateDo4() : base()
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
			
			// With no Space argument, the axis is taken in local space, so axis (0,0,1) and angle
			// 30 roll the object 30 degrees about its own forward. A mismatched type makes the
			// cast throw before any output is set.
			TransformValue.Rotate( (Vector3)axisIn.Value, (float)angleIn.Value );
	
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
