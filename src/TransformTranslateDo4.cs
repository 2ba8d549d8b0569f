/*
 * Wraps Transform.Translate(Vector3, Transform). In moves the Transform from TransformIn by
 * translationIn, measured along the axes of the Transform in relativeToIn. It echoes both inputs
 * and sets result. A null instance fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - translation (Vector3)\r\n - relativeTo (Transform)\r\n\r\nOutput parameters:\r\n - translation (Vector3)\r\n - relativeTo (Transform)\r\n")]
	[VisualLogicBlock ("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	public class TransformTranslateDo4 : LogicBlock
	{
		public	Obvobex.Elrivik.Runtime.Variable TransformIn;
		public	Obvobex.Elrivik.Runtime.Variable errorMessage;
		public	Obvobex.Elrivik.Runtime.Variable translationIn;
		public	Obvobex.Elrivik.Runtime.Variable translationOut;
		public	Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public	Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public	Obvobex.Elrivik.Runtime.Variable result;
		
		public TransformTranslateDo4() : base()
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
			
			// relativeToIn is only reference-cast, so it may be null, and Unity then applies the
			// translation in world space. A value that is not a Transform throws here. Example:
			// relative to an object yawed 90 degrees, (0,0,1) moves by (1,0,0).
			TransformValue.Translate( (Vector3)translationIn.Value, (Transform)relativeToIn.Value );
	
			translationOut.Value = translationIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformValue;
			ActivateTrigger();
		}
	}
}
