/*
 * Takes only a character. In casts the font input, gets the CharacterInfo through an out argument,
 * passes ch and the info on, and chooses between the unnamed trigger call and FALSE from the
 * returned flag.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetCharacterInfo", "UnityEngine/Font", ParentName="Font Do")]
    [VisualLogicBlockDescription("Font.GetCharacterInfo()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - ch (Char)\r\n\r\nOutput parameters:\r\n - ch (Char)\r\n - info (CharacterInfo)\r\n - result (Boolean)\r\n")]
    public class FontGetCharacterInfoDo2: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable chIn;
        public Variable chOut;
        public Variable infoOut;

        public Variable result;

        public FontGetCharacterInfoDo2()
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
UnityEngine.CharacterInfo CharacterInfo_Font29_GetCharacterInfo_intch;
result.Value = font.GetCharacterInfo(
(char)chIn.Value
, out 
CharacterInfo_Font29_GetCharacterInfo_intch
);
// The info is written on both branches, so on FALSE it still holds whatever the call assigned to
// the out struct.
chOut.Value = chIn.Value;
infoOut.Value = CharacterInfo_Font29_GetCharacterInfo_intch;
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

		}
	}
}
