/*
 * Writes hideFlagsIn onto the Transform in TransformIn and outputs that Transform through
 * TransformOut. A null instance sets errorMessage and fires Error. [Obsolete] makes the compiler
 * warn wherever the class is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Transform")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Transform", ParentName = "[Inherited] Transform Set")]
	public class TransformhideFlagsSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable TransformOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public TransformhideFlagsSet() : base()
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
			bool flag = true;

			Transform TransformValue = TransformIn.Value as Transform;
			bool nullCheck = ( TransformValue != null );
			if( nullCheck == false ) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// Always true here, because of the null return above.
			if( nullCheck == flag ) {

				// The value is unboxed as int and cast to the flags enum, so 3 sets
				// HideInHierarchy plus HideInInspector and 0 clears every flag.
				TransformValue.hideFlags = (HideFlags)((int)hideFlagsIn.Value);
				TransformOut.Value = TransformValue;

				// Last statement
				ActivateTrigger();
			}
		}
	}
}
