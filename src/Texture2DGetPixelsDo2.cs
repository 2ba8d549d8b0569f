/*
 * Wraps the rectangular GetPixels overload that takes a mip level. In reads a region blockWidth
 * wide and blockHeight high, starting at x, y on the chosen mip, into result. It then copies all
 * five inputs to their matching outputs and fires the unnamed success trigger. A missing texture
 * writes errorMessage and fires Error before any of these steps.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	[VisualLogicBlockDescription( 
@"Texture2D.GetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - miplevel (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - miplevel (Int32)
 - result (Color[])
" )]
	public class Texture2DGetPixelsDo2 : LogicBlock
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
		public Variable miplevelIn;
		public Variable miplevelOut;
		public Variable result;

		public Texture2DGetPixelsDo2() : base()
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
			// The returned array has blockWidth*blockHeight entries, so x=16, y=0 with an 8x4
			// block on miplevel 0 yields 32 colors. The region is expected to lie within that
			// mip's dimensions.
			result.Value = texture2D.GetPixels( (Int32)xIn.Value, (Int32)yIn.Value, (Int32)blockWidthIn.Value, (Int32)blockHeightIn.Value, (Int32)miplevelIn.Value );
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			miplevelOut.Value = miplevelIn.Value;

			ActivateTrigger();
		}
	}
}
