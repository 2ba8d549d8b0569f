/*
 * Wraps Texture2D.LoadImage. In decodes the byte array in data into the given texture, stores the
 * returned success flag in result and echoes data. It then branches on that flag: true takes the
 * unnamed trigger call and false fires FALSE.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "LoadImage", "UnityEngine/Texture2D", ParentName = "Texture2D Do" )]
	[VisualLogicBlockDescription( 
@"Texture2D.LoadImage()

Input parameters:
 - Texture2D Instance (Texture2D)
 - data (Byte[])

Output parameters:
 - data (Byte[])
 - result (Boolean)
" )]
	public class Texture2DLoadImageDo : LogicBlock
	{
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable dataIn;
		public Variable dataOut;
		public Variable result;

		public Texture2DLoadImageDo() : base()
		{
		}


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger]
		public void In()
		{
			Texture2D texture2D = (Texture2D)Texture2DIn.Value;
			// LoadImage replaces the texture's contents and its size with those of the decoded PNG
			// or JPG image.
			result.Value = texture2D.LoadImage( (Byte[])dataIn.Value );
			dataOut.Value = dataIn.Value;
			if ( (Boolean)result.Value )
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger( "FALSE" );
			}
		}
	}
}
