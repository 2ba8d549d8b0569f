/*
 * Replaces the size field in a local copy of an incoming CharacterInfo struct, sends that copy out
 * on CharacterInfoOut, then fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets size (Int32) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("size", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets size (Int32) field of CharacterInfo")]
	public class CharacterInfosizeSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable sizeIn;
		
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
			setobj.size = (Int32)sizeIn.Value;
			// The edited copy is written out before either trigger fires, so the new size is in
			// place when they run; CharacterInfoIn itself keeps the old size.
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
