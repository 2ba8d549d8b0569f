/*
 * Wraps Texture2D.GetPixel as a visual logic block. In reads a texture and integer pixel
 * coordinates, writes the color of that texel into result, echoes x and y to their outputs and
 * fires the unnamed success trigger. When the input is not a live Texture2D, it sets errorMessage,
 * fires Error and returns before any output is written.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetPixel", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	[VisualLogicBlockDescription( 
@"Texture2D.GetPixel()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - result (Color)
" )]
	public class Texture2DGetPixelDo : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable result;

		public Texture2DGetPixelDo() : base()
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
			// Unity counts pixel coordinates from the bottom-left corner of the texture.
			result.Value = texture2D.GetPixel( (Int32)xIn.Value, (Int32)yIn.Value );
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;

			ActivateTrigger();
		}
	}
}
