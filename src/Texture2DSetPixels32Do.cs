/*
 * Wraps Texture2D.SetPixels32 for one mip level. In replaces every pixel of that level with the
 * Color32 array, echoes colors and miplevel, returns the texture in result for chaining and fires
 * the unnamed success trigger. A null texture goes to Error with a message.
 */
using System;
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
 - miplevel (Int32)

Output parameters:
 - colors (Color32[])
 - miplevel (Int32)
" )]
	public class Texture2DSetPixels32Do : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable colorsIn;
		public Variable colorsOut;
		public Variable miplevelIn;
		public Variable miplevelOut;
		public Variable result;

		public Texture2DSetPixels32Do() : base()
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
			// The array must cover the whole level: for example, a 64x64 texture at miplevel 2
			// needs 16x16 = 256 entries.
			texture2D.SetPixels32( (Color32[])colorsIn.Value, (Int32)miplevelIn.Value );
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			result.Value = texture2D;

			ActivateTrigger();
		}
	}
}
