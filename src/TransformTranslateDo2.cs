/*
 * Wraps Transform.Translate(x, y, z). In unboxes three floats and moves the Transform from
 * TransformIn by them. It echoes each component to its output and puts the Transform in result. A
 * null instance sets errorMessage and fires Error before any cast is tried.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n")]
	[VisualLogicBlock ("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformTranslateDo2 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable xIn;
		public	Obvobex.Elrivik.Runtime.Variable xOut;
		public	Obvobex.Elrivik.Runtime.Variable yIn;
		public	Obvobex.Elrivik.Runtime.Variable yOut;
		public	Obvobex.Elrivik.Runtime.Variable zIn;
		public	Obvobex.Elrivik.Runtime.Variable zOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformTranslateDo2() : base()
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
			
			// Each Variable must hold a boxed float, because a boxed int or double throws
			// InvalidCastException. Like the Vector3 form, this moves in local space, so 0, 0, 2
			// goes two units along the object's own forward.
			TransformValue.Translate( (float)xIn.Value, (float)yIn.Value, (float)zIn.Value );
	
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
