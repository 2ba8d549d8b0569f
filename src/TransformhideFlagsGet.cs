/*
 * Reads hideFlags from the Transform in TransformIn into hideflagsOut and fires the parameterless
 * trigger. When the instance is null it sets errorMessage and fires Error instead. [Obsolete]
 * makes the compiler warn wherever this class is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Transform")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
	public class TransformhideFlagsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public TransformhideFlagsGet() : base()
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

			// Past the early return, nullCheck is always true, so this branch runs for every
			// non-null Transform.
			if( nullCheck == flag ) {

				hideflagsOut.Value = TransformValue.hideFlags;

				// Last statement
				ActivateTrigger();
			}
		}
	}
}
