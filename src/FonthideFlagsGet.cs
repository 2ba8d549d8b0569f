/*
 * Reads a font's hideFlags. A null or non-Font input sets errorMessage to a fixed text and fires
 * Error. Otherwise the flags go to hideflagsOut and the unnamed trigger fires, so each run fires
 * exactly one trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Font")]
    [VisualLogicBlock("hideFlags", "UnityEngine/Font", ParentName="[Inherited] Font Get")]
    [Obsolete()]
    public class FonthideFlagsGet: LogicBlock
    {
        public Variable  FontIn;

        public Variable hideflagsOut;
        public Variable errorMessage;

        public FonthideFlagsGet()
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
			bool value = true;

UnityEngine.Font font = FontIn.Value as UnityEngine.Font;
if (font == null) 
{
errorMessage.Value = "Font is NULL"  ;
	ActivateTrigger("Error");
}
else if ((font != null) == value)
{
// The else-if compares font != null with value, which is true, so it holds for every font that
// reaches it and acts as a plain else.
hideflagsOut.Value = font.hideFlags ;
	ActivateTrigger();
}

		}
	}
}
