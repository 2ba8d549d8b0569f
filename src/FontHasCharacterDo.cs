/*
 * Checks whether a font contains a character. In casts the font input directly, stores
 * HasCharacter's answer in result, and copies c to cOut. It then fires the unnamed trigger for
 * true or FALSE for false.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HasCharacter", "UnityEngine/Font", ParentName="Font Do")]
    [VisualLogicBlockDescription("Font.HasCharacter()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - c (Char)\r\n\r\nOutput parameters:\r\n - c (Char)\r\n - result (Boolean)\r\n")]
    public class FontHasCharacterDo: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable cIn;
        public Variable cOut;
        public Variable result;

        public FontHasCharacterDo()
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
result.Value = font.HasCharacter(
(char)cIn.Value
);
// cOut is set before branching, so both paths can read the tested character.
cOut.Value = cIn.Value;
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

		}
	}
}
