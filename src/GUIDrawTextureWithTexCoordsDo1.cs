/*
 * Draws part of a texture into a GUI rectangle with an alpha-blend flag; the four inputs are
 * forwarded to outputs after the draw and before the triggers fire.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.DrawTextureWithTexCoords()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n - alphaBlend (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n - alphaBlend (Boolean)\r\n")]
    [VisualLogicBlock("DrawTextureWithTexCoords", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIDrawTextureWithTexCoordsDo1 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable texCoordsIn;
        public Variable texCoordsOut;
        public Variable alphaBlendIn;
        public Variable alphaBlendOut;

		public GUIDrawTextureWithTexCoordsDo1() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// alphaBlendIn must hold a real bool: a null or an int such as 1 fails the unbox.
			// texCoords use 0 to 1 units, so Rect(0.5f, 0, 0.5f, 1) shows the right half.
			GUI.DrawTextureWithTexCoords((Rect)positionIn.Value, (Texture)imageIn.Value, (Rect)texCoordsIn.Value, (bool)alphaBlendIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            texCoordsOut.Value = texCoordsIn.Value;
            // Forwarding happens only if the draw returned normally, which keeps the outputs
            // matching what was drawn.
            alphaBlendOut.Value = alphaBlendIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
