/*
 * Assigns a delegate to a font's textureRebuildCallback. A missing or non-Font input sets
 * errorMessage and fires Error. Otherwise the input is cast to Font.FontTextureRebuildCallback and
 * assigned, and the font is forwarded through FontOut before the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets textureRebuildCallback (FontTextureRebuildCallback) property of Font")]
    [VisualLogicBlock("textureRebuildCallback", "UnityEngine/Font", ParentName="Font Set")]
    public class FonttextureRebuildCallbackSet: LogicBlock
    {
        public Variable  FontIn;
        public Variable  textureRebuildCallbackIn;

        public Variable FontOut;
        public Variable errorMessage;

        public FonttextureRebuildCallbackSet()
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
if (font  == null) 
{
errorMessage.Value = "Font is NULL"  ;
	ActivateTrigger("Error");
}
else if ((font  != null) == value)
{
// This uses = rather than +=, and a null input passes the delegate cast as null.
font.textureRebuildCallback  = (UnityEngine.Font.FontTextureRebuildCallback)textureRebuildCallbackIn.Value;

FontOut.Value = font;
	ActivateTrigger();
}

		}
	}
}
