/*
 * Wraps Transform.Rotate(axis, angle, Space). In turns the Transform from TransformIn by angleIn
 * degrees about axisIn, read in the space given by relativeToIn. It then echoes the three inputs
 * and sets result. A null instance sets errorMessage and fires Error without rotating anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - axis (Vector3)\r\n - angle (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - axis (Vector3)\r\n - angle (Single)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock ("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateDo5 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable axisIn;
		public	Obvobex.Elrivik.Runtime.Variable axisOut;
		public	Obvobex.Elrivik.Runtime.Variable angleIn;
		public	Obvobex.Elrivik.Runtime.Variable angleOut;
		public	Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public	Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateDo5() : base()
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
			
			// relativeToIn is unboxed as int and converted to Space. With axis (0,1,0) and angle
			// 90, a value of 0 spins about the world up axis and 1 spins about the object's own
			// up.
			TransformValue.Rotate( (Vector3)axisIn.Value, (float)angleIn.Value, (Space)((int)relativeToIn.Value) );
	
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			// This echoes the stored value, not the converted Space.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
