/*
 * Works like the styled GetCharacterInfo block but takes only a character and a size. In casts the
 * font, fills a CharacterInfo through the out argument, and copies ch, size and the info to the
 * outputs. It then calls ActivateTrigger() with no name when the call returns true, or fires FALSE
 * otherwise.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Font.GetCharacterInfo()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - ch (Char)\r\n - size (Int32)\r\n\r\nOutput parameters:\r\n - ch (Char)\r\n - info (CharacterInfo)\r\n - size (Int32)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("GetCharacterInfo", "UnityEngine/Font", ParentName="Font Do")]
    public class FontGetCharacterInfoDo1: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable chIn;
        public Variable chOut;
        public Variable infoOut;

        public Variable sizeIn;
        public Variable sizeOut;

        public Variable result;

        public FontGetCharacterInfoDo1()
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
			UnityEngine.Font font = (UnityEngine.Font)FontIn.Value;
UnityEngine.CharacterInfo CharacterInfo_Font27_GetCharacterInfo_intch;
// The boolean goes into the result port first and is unboxed again for the branch below.
result.Value = font.GetCharacterInfo(
(char)chIn.Value
, out 
CharacterInfo_Font27_GetCharacterInfo_intch
,
(int)sizeIn.Value
);
chOut.Value = chIn.Value;
infoOut.Value = CharacterInfo_Font27_GetCharacterInfo_intch;
sizeOut.Value = sizeIn.Value;
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

		}
	}
}
