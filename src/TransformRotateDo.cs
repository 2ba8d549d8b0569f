/*
 * Wraps the one-argument Transform.Rotate. In applies eulerAnglesIn to the Transform from
 * TransformIn and copies the angles to eulerAnglesOut and the Transform to result. When the
 * instance is null it fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - eulerAngles (Vector3)\r\n\r\nOutput parameters:\r\n - eulerAngles (Vector3)\r\n")]
	[VisualLogicBlock ("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformRotateDo : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable eulerAnglesIn;
		public	Obvobex.Elrivik.Runtime.Variable eulerAnglesOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformRotateDo() : base()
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
			
			// With no Space argument, Unity rotates in local space, so (0,90,0) turns the object
			// 90 degrees about its own up axis.
			TransformValue.Rotate( (Vector3)eulerAnglesIn.Value );
	
			// Outputs are set only after Rotate returns, so a failing cast leaves them at their
			// previous values.
			eulerAnglesOut.Value = eulerAnglesIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
