/*
 * Marked obsolete. Takes a QualitySettings object from QualitySettingsIn and, if one is present,
 * writes its name to nameOut and fires the default trigger; otherwise it sets errorMessage and
 * fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of QualitySettings")]
	[VisualLogicBlock("name", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Get")]
	[Obsolete]
	public class QualitySettingsnameGet : LogicBlock
	{
		public Variable QualitySettingsIn, nameOut, errorMessage;
		
		public QualitySettingsnameGet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool expected = true;
			// The `as` cast yields null both for a null input and for a value of another type, so
			// both cases take the error branch with the same message.
			var temp = QualitySettingsIn.Value as UnityEngine.QualitySettings;
			var isCorrectType = temp != null;

			if (!isCorrectType)
			{
				errorMessage.Value = "QualitySettings is NULL";
				ActivateTrigger("Error");
			}
			
			else if(isCorrectType == expected)
			{
				nameOut.Value = temp.name;
                ActivateTrigger();
            };
		}
	}
}
