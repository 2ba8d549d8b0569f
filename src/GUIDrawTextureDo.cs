/*
 * Draws a texture into a GUI rectangle with a chosen scale mode and alpha-blend flag, then passes
 * all four inputs through to their outputs and fires the triggers. Outputs are written only after
 * the draw call returns.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIDrawTextureDo : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable scaleModeIn;
        public Variable scaleModeOut;
        public Variable alphaBlendIn;
        public Variable alphaBlendOut;

		public GUIDrawTextureDo() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The scale mode is unboxed as int and then converted, so the Variable holds the
			// enum's number: 2 becomes ScaleMode.ScaleToFit. The Rect, int and bool unboxes all
			// throw on null.
			GUI.DrawTexture((Rect)positionIn.Value, (Texture)imageIn.Value, (ScaleMode)(int)scaleModeIn.Value, (bool)alphaBlendIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            // The output receives the raw stored value, not the converted ScaleMode.
            scaleModeOut.Value = scaleModeIn.Value;
            alphaBlendOut.Value = alphaBlendIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
