/*
 * Creates a RenderTexture from width, height, depth, format and readWrite when In fires, then
 * copies each input to its matching output so later blocks can reuse the values. On success it
 * fires the unnamed trigger. Any exception routes to the Error output with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("RenderTexture Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n - result (Instance of RenderTexture)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName = "RenderTexture Create")]
	public class RenderTextureConstructor : LogicBlock
	{
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable depthIn;
		public Variable depthOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable readWriteIn;
		public Variable readWriteOut;
		public Variable result;
		public Variable errorMessage;
		
		public RenderTextureConstructor()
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
				// Each cast unboxes, so a boxed int 256 gives 256, but a boxed 256f float or a
				// null throws and lands in the catch. The outputs below are written only after
				// construction succeeds.
				result.Value = new RenderTexture((int) widthIn.Value,(int) heightIn.Value,(int) depthIn.Value,(RenderTextureFormat) formatIn.Value,(RenderTextureReadWrite) readWriteIn.Value);
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				depthOut.Value = depthIn.Value;
				formatOut.Value = formatIn.Value;
				readWriteOut.Value = readWriteIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
