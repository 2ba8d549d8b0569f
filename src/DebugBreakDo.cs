/*
 * Pauses the Unity editor through Debug.Break when entered, then fires its default and custom
 * output triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Debug.Break()

")]
	[VisualLogicBlockAttribute("Break", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugBreakDo : LogicBlock
	{

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			UnityEngine.Debug.Break();
			

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true tells the base block that this block fires custom triggers, as In does.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
