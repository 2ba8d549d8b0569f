/*
 * Draws a texture with every DrawTexture option exposed here: scale mode, alpha blending and an
 * image aspect ratio. After the call, each of the five inputs is copied to its matching output and
 * the triggers fire, in that order.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n - imageAspect (Single)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n - imageAspect (Single)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIDrawTextureDo3 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable scaleModeIn;
        public Variable scaleModeOut;
        public Variable alphaBlendIn;
        public Variable alphaBlendOut;
        public Variable imageAspectIn;
        public Variable imageAspectOut;

		public GUIDrawTextureDo3() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Each unbox must match exactly: imageAspectIn has to hold a float, so a stored double
			// or int throws rather than converting. Scale mode is read as int, e.g. 0 for
			// ScaleMode.StretchToFill, and an aspect of 0 makes Unity take the ratio from the
			// texture itself.
			GUI.DrawTexture((Rect)positionIn.Value, (Texture)imageIn.Value, (ScaleMode)(int)scaleModeIn.Value, (bool)alphaBlendIn.Value, (float)imageAspectIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            scaleModeOut.Value = scaleModeIn.Value;
            alphaBlendOut.Value = alphaBlendIn.Value;
            imageAspectOut.Value = imageAspectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
