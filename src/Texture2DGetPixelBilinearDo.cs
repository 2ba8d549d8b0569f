/*
 * Wraps Texture2D.GetPixelBilinear as a visual logic block. In reads a texture and normalized u
 * and v coordinates from its input variables, samples a filtered color into result, copies u and v
 * to their outputs, and fires the unnamed success trigger. If the texture is missing, it writes
 * errorMessage, fires Error and returns before any output is written.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetPixelBilinear", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	[VisualLogicBlockDescription( 
@"Texture2D.GetPixelBilinear()

Input parameters:
 - Texture2D Instance (Texture2D)
 - u (Single)
 - v (Single)

Output parameters:
 - u (Single)
 - v (Single)
 - result (Color)
" )]
	public class Texture2DGetPixelBilinearDo : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable uIn;
		public Variable uOut;
		public Variable vIn;
		public Variable vOut;
		public Variable result;

		public Texture2DGetPixelBilinearDo() : base()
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
			// Texture2D is a Unity object, so this overloaded == also treats a destroyed texture
			// as null.
			if ( texture2D == null )
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			result.Value = texture2D.GetPixelBilinear( (Single)uIn.Value, (Single)vIn.Value );
			uOut.Value = uIn.Value;
			vOut.Value = vIn.Value;

			ActivateTrigger();
		}
	}
}
