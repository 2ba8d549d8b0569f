/*
 * Sets the global shadowProjection from the block's input when In fires, then passes control to
 * the default trigger and then any custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadowProjection (ShadowProjection) property of QualitySettings")]
	[VisualLogicBlock("shadowProjection", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsshadowProjectionSet : LogicBlock
	{
		public Variable shadowProjection;
		
		public QualitySettingsshadowProjectionSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input must unbox to UnityEngine.ShadowProjection; another type throws here, so
			// the projection keeps its old value and no trigger fires. The write precedes the
			// triggers so that downstream blocks see the change.
			UnityEngine.QualitySettings.shadowProjection = (UnityEngine.ShadowProjection)shadowProjection.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
