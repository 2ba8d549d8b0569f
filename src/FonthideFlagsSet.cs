/*
 * Sets a font's hideFlags. A null or non-Font input goes to Error with a message. Any other font
 * gets the unboxed HideFlags value, is copied to FontOut so later blocks receive it, and fires the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Font")]
    [VisualLogicBlock("hideFlags", "UnityEngine/Font", ParentName="[Inherited] Font Set")]
    public class FonthideFlagsSet: LogicBlock
    {
        public Variable  FontIn;
        public Variable  hideFlagsIn;

        public Variable FontOut;
        public Variable errorMessage;

        public FonthideFlagsSet()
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
// This branch runs for every non-null font, since value is true.
font.hideFlags  = (UnityEngine.HideFlags)hideFlagsIn.Value;

FontOut.Value = font;
	ActivateTrigger();
}

		}
	}
}
