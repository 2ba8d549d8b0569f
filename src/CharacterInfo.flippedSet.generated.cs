/*
 * Writes a new flipped flag into a copy of an incoming CharacterInfo struct, publishes that copy
 * on CharacterInfoOut and then fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets flipped (Boolean) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("flipped", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets flipped (Boolean) field of CharacterInfo")]
	public class CharacterInfoflippedSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable flippedIn;
		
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
			// setobj is a local copy of the struct, so CharacterInfoIn keeps its old flag and the
			// change is visible only through CharacterInfoOut.
			var setobj = (CharacterInfo)CharacterInfoIn.Value;
			setobj.flipped = (Boolean)flippedIn.Value;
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
