/*
 * Reads the hideFlags property of a Texture2D. In validates the input, then either writes
 * hideFlags to hideflagsOut and fires the unnamed success trigger, or sets errorMessage and fires
 * Error. The class carries Obsolete, so code that uses it gets a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of Texture2D" )]
    [VisualLogicBlock( "hideFlags", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get" )]
    [Obsolete]
	public class Texture2DhideFlagsGet : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable hideflagsOut;
		public Variable errorMessage;

		public Texture2DhideFlagsGet() : base()
		{
		}


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			bool bIsValidate = true;

			Texture2D texture2D = Texture2DIn.Value as Texture2D;

			bIsValidate = texture2D != null;
			// The two branches are exact opposites, so exactly one trigger fires per call.
			if ( !bIsValidate )
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( bIsValidate == true )
			{
				hideflagsOut.Value = texture2D.hideFlags;
				ActivateTrigger();
			}
		}
	}
}
