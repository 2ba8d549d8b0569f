/*
 * Requests characters in a font's texture with characters and size only. The font input is
 * as-cast, and a null or non-Font value goes to Error with a message. Otherwise
 * RequestCharactersInTexture runs, both inputs are echoed, result receives the font and the
 * unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RequestCharactersInTexture", "UnityEngine/Font", ParentName="Font Do")]
    [VisualLogicBlockDescription("Font.RequestCharactersInTexture()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - characters (String)\r\n - size (Int32)\r\n\r\nOutput parameters:\r\n - characters (String)\r\n - size (Int32)\r\n")]
    public class FontRequestCharactersInTextureDo1: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable charactersIn;
        public Variable charactersOut;

        public Variable sizeIn;
        public Variable sizeOut;

        public Variable result;

        public FontRequestCharactersInTextureDo1()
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
// The string and int casts run after the null check, so a mismatched value throws instead of
// reaching Error.
font.RequestCharactersInTexture(
(string)charactersIn.Value
,
(int)sizeIn.Value
);
charactersOut.Value = charactersIn.Value;
sizeOut.Value = sizeIn.Value;
result.Value = font;
	ActivateTrigger();

		}
	}
}
