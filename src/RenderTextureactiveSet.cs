using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("active","UnityEngine/RenderTexture", ParentName="RenderTexture Set"),
	 VisualLogicBlockDescription("Sets active (RenderTexture) property of RenderTexture"),
	]
	public class RenderTextureactiveSet : LogicBlock
	{
		/// <summary>
		/// Sets the static RenderTexture.active from the active input. It then fires the unnamed
		/// trigger followed by any custom triggers, which GetUseCustomTriggers turns on by
		/// returning true.
		/// </summary>
		public Variable active;
		public RenderTextureactiveSet ()
		{
		}
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			// The reference cast lets a null value through, which clears the active texture. A
			// value of any other type throws InvalidCastException.
			RenderTexture.active = (RenderTexture)active.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
