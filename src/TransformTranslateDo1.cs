/*
 * Wraps Transform.Translate with a Space. In moves the Transform from TransformIn by translationIn
 * in the space given by relativeToIn. It echoes both inputs and sets result. A null instance fires
 * Error with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - translation (Vector3)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - translation (Vector3)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock ("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformTranslateDo1 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable translationIn;
		public	Obvobex.Elrivik.Runtime.Variable translationOut;
		public	Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public	Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformTranslateDo1() : base()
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
			
			// relativeToIn is unboxed as int and converted, so 0 is World and 1 is Self. With 0,
			// (0,0,1) adds exactly (0,0,1) to the world position regardless of rotation.
			TransformValue.Translate( (Vector3)translationIn.Value, (Space)((int)relativeToIn.Value) );
	
			translationOut.Value = translationIn.Value;
			// Passes on the stored value unchanged, not the converted Space.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
