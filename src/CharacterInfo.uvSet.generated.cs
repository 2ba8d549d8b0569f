/*
 * Replaces the uv Rect in a local copy of an incoming CharacterInfo struct, sends the copy out on
 * CharacterInfoOut and then fires the default and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets uv (Rect) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("uv", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets uv (Rect) field of CharacterInfo")]
	public class CharacterInfouvSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable uvIn;
		
		public Variable CharacterInfoOut;

		public Variable errorMessage;
		
		#region Logic
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{	
			// setobj is a copy, so CharacterInfoIn still holds the old uv after this; only
			// CharacterInfoOut carries the new one.
			var setobj = (CharacterInfo)CharacterInfoIn.Value;
			setobj.uv = (Rect)uvIn.Value;
			CharacterInfoOut.Value = setobj;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		#endregion
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
