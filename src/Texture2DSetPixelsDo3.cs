/*
 * Wraps the rectangular Texture2D.SetPixels overload on the top mip. In fills a region blockWidth
 * wide and blockHeight high, with its lower-left corner at x, y, from the colors array. It then
 * echoes the five inputs, returns the texture in result and fires the unnamed success trigger. A
 * null texture is routed to Error with a message instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( 
@"Texture2D.SetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - colors (Color[])

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - colors (Color[])
" )]
	[VisualLogicBlock( "SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	public class Texture2DSetPixelsDo3 : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable blockWidthIn;
		public Variable blockWidthOut;
		public Variable blockHeightIn;
		public Variable blockHeightOut;
		public Variable colorsIn;
		public Variable colorsOut;
		public Variable result;

		public Texture2DSetPixelsDo3() : base()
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
			// For blockWidth=4 and blockHeight=4 the array needs 16 colors. As with the other
			// setters, the edit stays in the CPU copy until Apply is called.
			texture2D.SetPixels( (Int32)xIn.Value, (Int32)yIn.Value, (Int32)blockWidthIn.Value, (Int32)blockHeightIn.Value, (Color[])colorsIn.Value );
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			colorsOut.Value = colorsIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
