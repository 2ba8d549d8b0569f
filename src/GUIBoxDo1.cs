/*
 * Draws a GUI box that shows a Texture when triggered, then copies position and image to the
 * outputs and fires the triggers, in that order.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n")]
    [VisualLogicBlock("Box", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIBoxDo1 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable imageIn;
        public Variable imageOut;

		public GUIBoxDo1() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Both casts must match the stored types: a non-Rect position or a non-Texture image
			// throws here, so nothing is copied and no trigger fires.
			GUI.Box((Rect)positionIn.Value, (Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
