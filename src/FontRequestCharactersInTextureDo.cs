/*
 * Asks a font to put characters into its texture at a given size and style. In as-casts the font
 * and sends a null or non-Font input to Error with a message. Otherwise it calls
 * RequestCharactersInTexture, echoes characters, size and style, puts the font itself in result
 * and calls ActivateTrigger() with no name.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Font.RequestCharactersInTexture()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - characters (String)\r\n - size (Int32)\r\n - style (FontStyle)\r\n\r\nOutput parameters:\r\n - characters (String)\r\n - size (Int32)\r\n - style (FontStyle)\r\n")]
    [VisualLogicBlock("RequestCharactersInTexture", "UnityEngine/Font", ParentName="Font Do")]
    public class FontRequestCharactersInTextureDo: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable charactersIn;
        public Variable charactersOut;

        public Variable sizeIn;
        public Variable sizeOut;

        public Variable styleIn;
        public Variable styleOut;

        public Variable result;

        public FontRequestCharactersInTextureDo()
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
// The call returns nothing, so afterwards the block only passes values through.
font.RequestCharactersInTexture(
(string)charactersIn.Value
,
(int)sizeIn.Value
,
(UnityEngine.FontStyle)styleIn.Value
);
charactersOut.Value = charactersIn.Value;
sizeOut.Value = sizeIn.Value;
styleOut.Value = styleIn.Value;
// result carries the same Font object that came in.
result.Value = font;
	ActivateTrigger();

		}
	}
}
