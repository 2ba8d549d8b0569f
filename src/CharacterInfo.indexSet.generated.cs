/*
 * Writes an Int32 index into a local copy of an incoming CharacterInfo struct, leaving the input
 * itself unchanged, and outputs the copy on CharacterInfoOut before firing its triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets index (Int32) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("index", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets index (Int32) field of CharacterInfo")]
	public class CharacterInfoindexSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable indexIn;
		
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
			setobj.index = (Int32)indexIn.Value;
			// CharacterInfoOut is written before either trigger fires, so the new index is already
			// in place when they do.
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
