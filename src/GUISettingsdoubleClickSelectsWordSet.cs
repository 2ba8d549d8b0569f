/*
 * Sets doubleClickSelectsWord on the GUISettings from GUISettingsIn using the Boolean in
 * doubleClickSelectsWordIn. It then passes that object on through GUISettingsOut and fires Exit.
 * If the input is null or not a GUISettings, it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
		"Sets doubleClickSelectsWord (Boolean) property of GUISettings"
	)]
	[VisualLogicBlock("doubleClickSelectsWord", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
	public class GUISettingsdoubleClickSelectsWordSet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable doubleClickSelectsWordIn;
		public Variable GUISettingsOut;
		public Variable errorMessage;

		public GUISettingsdoubleClickSelectsWordSet()
		{
		}

		public override void OnInitializeDefaultData()
		{

				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

		UnityEngine.GUISettings GUISettings = GUISettingsIn.Value as UnityEngine.GUISettings; //you can cast object variables but pay attentaion ! it can be null

		if (GUISettings != null)
		{
		// The bool unbox throws on null or a non-Boolean value, and this happens after the null
		// check. In that case neither trigger fires and GUISettingsOut is not assigned.
		GUISettings.doubleClickSelectsWord = (System.Boolean) doubleClickSelectsWordIn.Value;

		GUISettingsOut.Value = GUISettings;

		ActivateTrigger(); //exit
		}
		else
		{
		errorMessage.Value = "GUISettings is NULL";
		ActivateTrigger("Error");
		}

	}
 
	}
}
