/*
 * Builds a RenderTexture from width, height and depth only, with no format or readWrite input. It
 * copies the three inputs to their outputs and fires the unnamed trigger, or sets errorMessage and
 * fires Error on any exception.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("RenderTexture Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - result (Instance of RenderTexture)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName = "RenderTexture Create")]
	public class RenderTextureConstructor2 : LogicBlock
	{
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable depthIn;
		public Variable depthOut;
		public Variable result;
		public Variable errorMessage;
		
		public RenderTextureConstructor2()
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
				// If this throws, result and the three outputs keep whatever they held before,
				// since nothing is assigned until the constructor returns.
				result.Value = new RenderTexture((int) widthIn.Value,(int) heightIn.Value,(int) depthIn.Value);
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				depthOut.Value = depthIn.Value;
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
