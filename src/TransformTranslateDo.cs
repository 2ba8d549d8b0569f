/*
 * Wraps Transform.Translate(Vector3). In moves the Transform from TransformIn by translationIn,
 * echoes the vector and returns the moved Transform in result. A null instance fires Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - translation (Vector3)\r\n\r\nOutput parameters:\r\n - translation (Vector3)\r\n")]
	[VisualLogicBlock ("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformTranslateDo : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable translationIn;
		public	Obvobex.Elrivik.Runtime.Variable translationOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformTranslateDo() : base()
		{
		}

		override public void OnInitializeDefaultData ()
		{
			// Error must match the name that In passes to ActivateTrigger.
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
			
			// With no Space argument, the move is in local space: an object yawed 90 degrees and
			// given (0,0,1) moves by (1,0,0) in world terms.
			TransformValue.Translate( (Vector3)translationIn.Value );
	
			translationOut.Value = translationIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
