/*
 * Writes a new vert Rect into a local copy of an incoming CharacterInfo struct and outputs the
 * copy on CharacterInfoOut, leaving the input as it was, then fires its triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets vert (Rect) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("vert", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets vert (Rect) field of CharacterInfo")]
	public class CharacterInfovertSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable vertIn;
		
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
			var setobj = (CharacterInfo)CharacterInfoIn.Value;
			setobj.vert = (Rect)vertIn.Value;
			// The output is assigned before ActivateTrigger and ActivateCustomTriggers run, so the
			// new vert is already in place when they fire.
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
