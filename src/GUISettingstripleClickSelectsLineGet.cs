/*
 * Reads tripleClickSelectsLine from the GUISettings in GUISettingsIn, writes it to
 * tripleclickselectslineOut and fires Exit. A null or wrong-typed input instead sets errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
		"Return tripleClickSelectsLine (Boolean) property of GUISettings"
	)]
	[VisualLogicBlock("tripleClickSelectsLine", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
	public class GUISettingstripleClickSelectsLineGet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable tripleclickselectslineOut;
		public Variable errorMessage;

		public GUISettingstripleClickSelectsLineGet()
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

		// errorMessage is assigned only on the failure path. This block leaves it unchanged after
		// a successful read, so callers should branch on which trigger fired rather than on its
		// contents.
		if (GUISettings != null)
		{
		tripleclickselectslineOut.Value = GUISettings.tripleClickSelectsLine ;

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
