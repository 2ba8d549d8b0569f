/*
 * Wraps the parameterless Texture2D.GetPixels. In returns the whole top mip level as one flat
 * Color array, so a 64x32 texture yields 2048 entries. A missing or destroyed texture sets
 * errorMessage and fires Error instead, and result keeps its previous value.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( 
@"Texture2D.GetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)

Output parameters:
 - result (Color[])
" )]
	[VisualLogicBlock( "GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	public class Texture2DGetPixelsDo : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable result;

		public Texture2DGetPixelsDo() : base()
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
			Texture2D texture2D = Texture2DIn.Value as Texture2D;
			if ( texture2D == null )
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			result.Value = texture2D.GetPixels();

			ActivateTrigger();
		}
	}
}
