/*
 * Draws a texture into a GUI rectangle with a scale mode but no alpha-blend argument, leaving that
 * to GUI.DrawTexture's own default, then mirrors the three inputs to outputs and fires the
 * triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIDrawTextureDo1 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable scaleModeIn;
        public Variable scaleModeOut;

		public GUIDrawTextureDo1() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// scaleModeIn must hold the enum's integer value; for example 1 converts to
			// ScaleMode.ScaleAndCrop, while a null fails the unbox.
			GUI.DrawTexture((Rect)positionIn.Value, (Texture)imageIn.Value, (ScaleMode)(int)scaleModeIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            // The output gets the same stored value, not the converted enum.
            scaleModeOut.Value = scaleModeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
