/*
 * Requests characters in a font's texture from a string alone. A null or non-Font input sets
 * errorMessage and fires Error. Any other input runs RequestCharactersInTexture with the string,
 * copies it to charactersOut, stores the font in result and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RequestCharactersInTexture", "UnityEngine/Font", ParentName="Font Do")]
    [VisualLogicBlockDescription("Font.RequestCharactersInTexture()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - characters (String)\r\n\r\nOutput parameters:\r\n - characters (String)\r\n")]
    public class FontRequestCharactersInTextureDo2: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable charactersIn;
        public Variable charactersOut;

        public Variable result;

        public FontRequestCharactersInTextureDo2()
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
			UnityEngine.Font font = FontIn.Value as UnityEngine.Font;
if (font == null) 
{
errorMessage.Value = "Font Instance is NULL"  ;
	ActivateTrigger("Error");
	return;
}
font.RequestCharactersInTexture(
(string)charactersIn.Value
);
charactersOut.Value = charactersIn.Value;
result.Value = font;
	ActivateTrigger();

		}
	}
}
