/*
 * Wraps the GUI.HorizontalSlider overload that also takes GUIStyle values for the track and the
 * thumb. In casts six inputs, draws the slider and writes the returned float to result. It mirrors
 * each input into its Out variable before firing Exit and then the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Registered under the same name and parent as GUIHorizontalSliderDo; only the parameter list
    /// in this description tells the two apart.
    /// </summary>
    [VisualLogicBlockDescription("GUI.HorizontalSlider()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - slider (GUIStyle)\r\n - thumb (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - slider (GUIStyle)\r\n - thumb (GUIStyle)\r\n - result (Single)\r\n")]
    [VisualLogicBlock("HorizontalSlider", "UnityEngine/GUI", ParentName = "GUI Do")]
    public class GUIHorizontalSliderDo1 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable leftValueIn;
        public Variable leftValueOut;
        public Variable rightValueIn;
        public Variable rightValueOut;
        public Variable sliderIn;
        public Variable sliderOut;
        public Variable thumbIn;
        public Variable thumbOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                // Unity's GUI calls are valid only during OnGUI, so the graph step that reaches In
                // must run there.
                result.Value = UnityEngine.GUI.HorizontalSlider((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)leftValueIn.Value, (System.Single)rightValueIn.Value, (UnityEngine.GUIStyle)sliderIn.Value, (UnityEngine.GUIStyle)thumbIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            leftValueOut.Value = leftValueIn.Value;
            rightValueOut.Value = rightValueIn.Value;
            // Mirroring happens after the draw call, so an exception from a failed cast above
            // leaves the outputs and triggers untouched.
            sliderOut.Value = sliderIn.Value;
            thumbOut.Value = thumbIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
