/*
 * Writes a Single width into a local copy of an incoming CharacterInfo struct, outputs that copy
 * on CharacterInfoOut and fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets width (Single) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("width", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets width (Single) field of CharacterInfo")]
	public class CharacterInfowidthSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable widthIn;
		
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
			// The struct is copied into setobj, so CharacterInfoIn keeps its old width; the edit
			// is seen only through CharacterInfoOut, which is set before the triggers fire.
			var setobj = (CharacterInfo)CharacterInfoIn.Value;
			setobj.width = (Single)widthIn.Value;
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
