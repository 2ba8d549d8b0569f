/*
 * Draws part of a texture into a GUI rectangle, the part picked by a second Rect of texture
 * coordinates, then copies all three inputs to outputs and fires the triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.DrawTextureWithTexCoords()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n")]
    [VisualLogicBlock("DrawTextureWithTexCoords", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIDrawTextureWithTexCoordsDo : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable texCoordsIn;
        public Variable texCoordsOut;

		public GUIDrawTextureWithTexCoordsDo() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// texCoords are in normalized 0 to 1 texture units, so Rect(0, 0, 0.5f, 1) draws only
			// the left half of the image across the whole position rectangle. Both Rect unboxes
			// throw on null.
			GUI.DrawTextureWithTexCoords((Rect)positionIn.Value, (Texture)imageIn.Value, (Rect)texCoordsIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            texCoordsOut.Value = texCoordsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
