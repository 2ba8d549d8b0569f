/*
 * Runs Font.GetCharacterInfo for a character at a given size and style. In reads the font and the
 * three inputs, receives the glyph data through an out variable, copies the inputs and that data
 * to the outputs, and then branches on the returned flag. The TRUE and FALSE triggers are
 * registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Font.GetCharacterInfo()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - ch (Char)\r\n - size (Int32)\r\n - style (FontStyle)\r\n\r\nOutput parameters:\r\n - ch (Char)\r\n - info (CharacterInfo)\r\n - size (Int32)\r\n - style (FontStyle)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("GetCharacterInfo", "UnityEngine/Font", ParentName="Font Do")]
    public class FontGetCharacterInfoDo: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable chIn;
        public Variable chOut;
        public Variable infoOut;

        public Variable sizeIn;
        public Variable sizeOut;

        public Variable styleIn;
        public Variable styleOut;

        public Variable result;

        public FontGetCharacterInfoDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// These are direct casts, so a non-Font value, or a boxed char, int or style of the
			// wrong type, throws here.
			UnityEngine.Font font = (UnityEngine.Font)FontIn.Value;
UnityEngine.CharacterInfo CharacterInfo_Font28_GetCharacterInfo_intch;
result.Value = font.GetCharacterInfo(
(char)chIn.Value
, out 
CharacterInfo_Font28_GetCharacterInfo_intch
,
(int)sizeIn.Value
,
(UnityEngine.FontStyle)styleIn.Value
);
// The outputs are written before any trigger fires, so blocks on either branch can read them.
chOut.Value = chIn.Value;
infoOut.Value = CharacterInfo_Font28_GetCharacterInfo_intch;
sizeOut.Value = sizeIn.Value;
styleOut.Value = styleIn.Value;
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

		}
	}
}
