/*
 * Draws a texture label using an explicit GUIStyle, then forwards position, image and style to
 * outputs and fires the triggers, in that order.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n")]
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUILabelDo4 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable styleIn;
        public Variable styleOut;

		public GUILabelDo4() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Three casts run before drawing: the position must be a non-null Rect, and image and
			// style must be a Texture and a GUIStyle, or the call throws and nothing downstream
			// fires.
			GUI.Label((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
