/*
 * Reads doubleClickSelectsWord from the GUISettings object in GUISettingsIn. On a usable object it
 * writes the Boolean to doubleclickselectswordOut and fires Exit. Otherwise it sets errorMessage
 * and fires Error; both triggers are registered up front.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
		"Return doubleClickSelectsWord (Boolean) property of GUISettings"
	)]
	[VisualLogicBlock("doubleClickSelectsWord", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
	public class GUISettingsdoubleClickSelectsWordGet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable doubleclickselectswordOut;
		public Variable errorMessage;

		public GUISettingsdoubleClickSelectsWordGet()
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

		// The as-cast gives null both for a null input and for a value of another type. Both cases
		// take the Error path with the same message.
		if (GUISettings != null)
		{
		doubleclickselectswordOut.Value = GUISettings.doubleClickSelectsWord ;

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
