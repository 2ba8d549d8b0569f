/*
 * Wraps Unity's GUI.HorizontalSlider in a visual logic block listed under GUI Do. When the In
 * entry fires, the four inputs are cast to Rect and Single, and the slider is drawn. The returned
 * value is stored in result, and every input is copied unchanged to its Out twin. The standard
 * Exit trigger fires, then any custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HorizontalSlider", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.HorizontalSlider()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - result (Single)\r\n")]
    public class GUIHorizontalSliderDo : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable leftValueIn;
        public Variable leftValueOut;
        public Variable rightValueIn;
        public Variable rightValueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                // valueOut gets the value that was passed in, not the new one; read result for the
                // slider position after this frame's input.
                result.Value = UnityEngine.GUI.HorizontalSlider((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)leftValueIn.Value, (System.Single)rightValueIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            leftValueOut.Value = leftValueIn.Value;
            rightValueOut.Value = rightValueIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
