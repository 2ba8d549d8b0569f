/*
 * Wraps Transform.Translate(x, y, z, Transform). In unboxes three floats and moves the Transform
 * from TransformIn along the axes of the Transform in relativeToIn. It then echoes the four inputs
 * and sets result. A null TransformIn fires Error with a message; nothing else is null-checked.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Transform)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Transform)\r\n")]
	[VisualLogicBlock ("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformTranslateDo5 : LogicBlock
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
		
		public TransformTranslateDo5() : base()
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
			
			// The components must be boxed floats. relativeToIn is a reference cast, so null
			// passes through and Unity moves in world space. With relativeToIn yawed 90 degrees,
			// 0, 0, 1 moves by (1,0,0).
			TransformValue.Translate( (float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (Transform)relativeToIn.Value );
	
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// Passes on the same relativeToIn object.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
