/*
 * Wraps Transform.LookAt as a visual logic block. Entering In turns the Transform held in
 * TransformIn to face the Transform in targetIn. It then passes the target on to targetOut and the
 * rotated Transform on to result. A missing instance sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("LookAt", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - target (Transform)\r\n\r\nOutput parameters:\r\n - target (Transform)\r\n")]
	public class TransformLookAtDo : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable targetIn;
		public	Obvobex.Elrivik.Runtime.Variable targetOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformLookAtDo() : base()
		{
		}

		override public void OnInitializeDefaultData ()
		{
			// Error must match the name that In passes to ActivateTrigger on the null path.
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
			
			// This is a reference cast, so a value that is not a Transform throws here, before any
			// output is written.
			TransformValue.LookAt( (Transform)targetIn.Value );
	
			targetOut.Value = targetIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
