/*
 * Renames a font. After the as-cast and null check that route missing input to Error, the name
 * input is cast to string and assigned. The same font then goes out through FontOut and the
 * unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of Font")]
    [VisualLogicBlock("name", "UnityEngine/Font", ParentName="[Inherited] Font Set")]
    [Obsolete()]
    public class FontnameSet: LogicBlock
    {
        public Variable  FontIn;
        public Variable  nameIn;

        public Variable FontOut;
        public Variable errorMessage;

        public FontnameSet()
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
// A null name passes the string cast unchanged and is assigned as null.
font.name  = (string)nameIn.Value;

FontOut.Value = font;
	ActivateTrigger();
}

		}
	}
}
