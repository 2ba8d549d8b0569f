/*
 * Reads a font's name into nameOut. A missing or non-Font input writes errorMessage and fires
 * Error, and otherwise the name is copied out before the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of Font")]
    [VisualLogicBlock("name", "UnityEngine/Font", ParentName="[Inherited] Font Get")]
    [Obsolete()]
    public class FontnameGet: LogicBlock
    {
        public Variable  FontIn;

        public Variable nameOut;
        public Variable errorMessage;

        public FontnameGet()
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
// Reached only for a non-null font, because value is fixed at true.
nameOut.Value = font.name ;
	ActivateTrigger();
}

		}
	}
}
