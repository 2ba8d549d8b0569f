/*
 * Wraps the one-argument Texture2D.SetPixels32. In overwrites the top mip with the Color32 array,
 * echoes colors, returns the same texture in result and fires the unnamed success trigger. If the
 * texture is null, it reports this through errorMessage and Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	[VisualLogicBlockDescription( 
@"Texture2D.SetPixels32()

Input parameters:
 - Texture2D Instance (Texture2D)
 - colors (Color32[])

Output parameters:
 - colors (Color32[])
" )]
	public class Texture2DSetPixels32Do1 : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable colorsIn;
		public Variable colorsOut;
		public Variable result;

		public Texture2DSetPixels32Do1() : base()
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
			// The array length must equal width*height, so a 32x16 texture takes 512 entries.
			texture2D.SetPixels32( (Color32[])colorsIn.Value );
			colorsOut.Value = colorsIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
