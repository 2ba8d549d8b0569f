/*
 * Sets the FontStyle style field on a local copy of an incoming CharacterInfo struct and passes
 * the copy on through CharacterInfoOut before firing its triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets style (FontStyle) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("style", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Set")]
	[VisualLogicBlockDescriptionAttribute("Sets style (FontStyle) field of CharacterInfo")]
	public class CharacterInfostyleSet  : LogicBlock
	{
		
		public Variable CharacterInfoIn;
		public Variable styleIn;
		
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
			// Copying the struct into setobj means the change never reaches CharacterInfoIn;
			// downstream blocks must read CharacterInfoOut to see the new style.
			var setobj = (CharacterInfo)CharacterInfoIn.Value;
			setobj.style = (FontStyle)styleIn.Value;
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
