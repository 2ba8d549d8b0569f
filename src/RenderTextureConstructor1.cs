/*
 * Builds a RenderTexture from width, height, depth and format, without a readWrite input. It
 * echoes the four inputs to their outputs and fires the unnamed trigger, or routes any exception
 * to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("RenderTexture Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n - result (Instance of RenderTexture)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName = "RenderTexture Create")]
	public class RenderTextureConstructor1 : LogicBlock
	{
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable depthIn;
		public Variable depthOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable result;
		public Variable errorMessage;
		
		public RenderTextureConstructor1()
		{

		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{
				result.Value = new RenderTexture((int) widthIn.Value,(int) heightIn.Value,(int) depthIn.Value,(RenderTextureFormat) formatIn.Value);
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				depthOut.Value = depthIn.Value;
				formatOut.Value = formatIn.Value;
				// Because this call sits inside the try, an exception it raises also ends on
				// Error, even though the outputs are already set by then.
				ActivateTrigger();
			}
			catch
			{
				// The catch ignores the exception, so errorMessage carries this fixed text
				// whatever the cause.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
