/*
 * Reads the instance ID of a font. In takes the font with an as-cast and reports a null or
 * non-Font input through errorMessage and the Error trigger. Otherwise it writes GetInstanceID to
 * result and calls ActivateTrigger() with no name.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Font.GetInstanceID()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Font", ParentName="[Inherited] Font Do")]
    [Obsolete()]
    public class FontGetInstanceIDDo: LogicBlock
    {
        public Variable  FontIn;

        public Variable errorMessage;

        public Variable result;

        public FontGetInstanceIDDo()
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
	// Returning here leaves result unchanged on the error path.
	return;
}
result.Value = font.GetInstanceID();
	ActivateTrigger();

		}
	}
}
