#pragma warning disable 612, 618
#if !(UNITY_4_0 || UNITY_4_0_1 || UNITY_4_1 || UNITY_4_2 || UNITY_4_3 || UNITY_4_5 || UNITY_4_6)

using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("ParticleRenderer.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID","UnityEngine/ParticleRenderer",ParentName="[Inherited] ParticleRenderer Do")]
	public class ParticleRendererGetInstanceIDDo : LogicBlock
	{
				
		public Variable ParticleRendererIn;
		public Variable errorMessage;
		public Variable result;

		public ParticleRendererGetInstanceIDDo()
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
			
			result.Value = p.GetInstanceID();
		
		
			ActivateTrigger();
		
		}
		
	}
}
#endif
#pragma warning restore 612, 618
