/*
 * Wraps the one-argument Texture2D.SetPixels, which takes floating-point colors. In replaces the
 * top mip's pixels, echoes colors, puts the texture in result and fires the unnamed success
 * trigger. When the input is not a live Texture2D, errorMessage is set and Error fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	[VisualLogicBlockDescription( 
@"Texture2D.SetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - colors (Color[])

Output parameters:
 - colors (Color[])
" )]
	public class Texture2DSetPixelsDo : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable colorsIn;
		public Variable colorsOut;
		public Variable result;

		public Texture2DSetPixelsDo() : base()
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
			// Nothing reaches the GPU until Apply is called on the texture.
			texture2D.SetPixels( (Color[])colorsIn.Value );
			colorsOut.Value = colorsIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
