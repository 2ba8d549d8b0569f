/*
 * Draws a texture stretched over a GUI rectangle using only position and image, relying on
 * GUI.DrawTexture's defaults for scaling and blending, then copies both inputs out and fires the
 * triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIDrawTextureDo2 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;

		public GUIDrawTextureDo2() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// An invalid or null position throws before the copies, so the outputs keep their
			// previous values.
			GUI.DrawTexture((Rect)positionIn.Value, (Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
