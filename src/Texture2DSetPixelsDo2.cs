/*
 * Wraps the rectangular Texture2D.SetPixels overload that takes a mip level. In writes the colors
 * array into a region blockWidth wide and blockHeight high at x, y on the chosen mip. It then
 * copies all six inputs to their outputs, returns the texture in result and fires the unnamed
 * success trigger. The null check comes first, so a missing texture fires Error with a message and
 * nothing is written.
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
 - miplevel (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - colors (Color[])
 - miplevel (Int32)
" )]
	[VisualLogicBlock( "SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	public class Texture2DSetPixelsDo2 : LogicBlock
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
		public Variable miplevelIn;
		public Variable miplevelOut;
		public Variable result;

		public Texture2DSetPixelsDo2() : base()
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
			// colors must hold blockWidth*blockHeight entries, row by row from the bottom. For
			// example, a 10x3 block at x=5, y=2 takes 30 colors and covers columns 5 to 14 and
			// rows 2 to 4.
			texture2D.SetPixels( (Int32)xIn.Value, (Int32)yIn.Value, (Int32)blockWidthIn.Value, (Int32)blockHeightIn.Value, (Color[])colorsIn.Value, (Int32)miplevelIn.Value );
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
