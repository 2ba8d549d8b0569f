#pragma warning disable 612, 618
#if !(UNITY_4_0 || UNITY_4_0_1 || UNITY_4_1 || UNITY_4_2 || UNITY_4_3 || UNITY_4_5 || UNITY_4_6)

using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("ParticleRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage","UnityEngine/ParticleRenderer",ParentName="[Inherited] ParticleRenderer Do")]
	public class ParticleRendererBroadcastMessageDo3 : LogicBlock
	{
				
		public Variable ParticleRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public ParticleRendererBroadcastMessageDo3()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{

			var p = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
		
			if (p == null) {
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			p.BroadcastMessage((System.String)methodNameIn.Value,(UnityEngine.SendMessageOptions)(int)optionsIn.Value);
		
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
		
			result.Value = p;
			ActivateTrigger();
		
		}
		
	}
}
#endif
#pragma warning restore 612, 618
