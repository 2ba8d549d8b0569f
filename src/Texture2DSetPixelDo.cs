/*
 * Wraps Texture2D.SetPixel. In writes colorIn at pixel x, y of the texture, echoes x, y and color
 * to their outputs, and puts the texture itself in result so later blocks can keep using it. It
 * then fires the unnamed success trigger. A missing or destroyed texture sets errorMessage and
 * fires Error without touching the texture.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( 
@"Texture2D.SetPixel()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)
 - color (Color)

Output parameters:
 - x (Int32)
 - y (Int32)
 - color (Color)
" )]
	[VisualLogicBlock( "SetPixel", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	public class Texture2DSetPixelDo : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable colorIn;
		public Variable colorOut;
		public Variable result;

		public Texture2DSetPixelDo() : base()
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
			// The change stays in the CPU-side copy until Texture2D.Apply is called.
			texture2D.SetPixel( (Int32)xIn.Value, (Int32)yIn.Value, (Color)colorIn.Value );
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			colorOut.Value = colorIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
