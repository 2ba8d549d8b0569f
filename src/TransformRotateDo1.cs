/*
 * Wraps Transform.Rotate with an explicit Space. In rotates the Transform from TransformIn by
 * eulerAnglesIn in the chosen space. It echoes both inputs to the outputs and puts the Transform
 * in result. A null instance fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - eulerAngles (Vector3)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - eulerAngles (Vector3)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock ("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateDo1 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable eulerAnglesIn;
		public	Obvobex.Elrivik.Runtime.Variable eulerAnglesOut;
		public	Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public	Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateDo1() : base()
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
			
			// relativeToIn is unboxed as int and converted to Space, where 0 is World and 1 is
			// Self. With 1, (0,90,0) matches the one-argument form; with 0 it turns about the
			// world up axis.
			TransformValue.Rotate( (Vector3)eulerAnglesIn.Value, (Space)((int)relativeToIn.Value) );
	
			eulerAnglesOut.Value = eulerAnglesIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
