/*
 * Sets the hideFlags property of a Texture2D. In checks the input texture, then either casts
 * hideFlagsIn to HideFlags, assigns it, passes the same texture to Texture2DOut and fires the
 * unnamed success trigger, or writes errorMessage and fires Error. The class is marked Obsolete,
 * so code that uses it gets a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of Texture2D" )]
    [VisualLogicBlock( "hideFlags", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set" )]
	public class Texture2DhideFlagsSet : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable hideFlagsIn;
		public Variable Texture2DOut;
		public Variable errorMessage;

		public Texture2DhideFlagsSet() : base()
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
			if ( !bIsValidate )
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( bIsValidate == true )
			{
				texture2D.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Texture2DOut carries the same instance, so downstream blocks see the updated
				// flags.
				Texture2DOut.Value = texture2D;

				ActivateTrigger();
			}
		}
	}
}
