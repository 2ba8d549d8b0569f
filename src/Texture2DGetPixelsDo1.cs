/*
 * Wraps Texture2D.GetPixels with a mip level. In reads the whole chosen mip as a flat Color array
 * into result, echoes miplevel and fires the unnamed success trigger. A null texture is routed to
 * Error with a message.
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
 - miplevel (Int32)

Output parameters:
 - miplevel (Int32)
 - result (Color[])
" )]
	public class Texture2DGetPixelsDo1 : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable miplevelIn;
		public Variable miplevelOut;
		public Variable result;

		public Texture2DGetPixelsDo1() : base()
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
			// Each mip level halves both sides, so on a 256x128 texture miplevel 1 gives 128x64 =
			// 8192 colors.
			result.Value = texture2D.GetPixels( (Int32)miplevelIn.Value );
			miplevelOut.Value = miplevelIn.Value;

			ActivateTrigger();
		}
	}
}
