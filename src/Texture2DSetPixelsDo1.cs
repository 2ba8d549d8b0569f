/*
 * Wraps Texture2D.SetPixels for a chosen mip level. In writes the Color array over that whole
 * level, echoes colors and miplevel, stores the texture in result for chaining and fires the
 * unnamed success trigger. A null or destroyed texture is reported through errorMessage and Error.
 */
using System;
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
 - miplevel (Int32)

Output parameters:
 - colors (Color[])
 - miplevel (Int32)
" )]
	public class Texture2DSetPixelsDo1 : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable colorsIn;
		public Variable colorsOut;
		public Variable miplevelIn;
		public Variable miplevelOut;
		public Variable result;

		public Texture2DSetPixelsDo1() : base()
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
			// The expected length is that level's width times its height: for a 128x128 texture,
			// miplevel 1 needs 64x64 = 4096 colors.
			texture2D.SetPixels( (Color[])colorsIn.Value, (Int32)miplevelIn.Value );
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
