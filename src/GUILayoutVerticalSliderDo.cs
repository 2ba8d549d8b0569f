/*
 * Draws a vertical slider through GUILayout.VerticalSlider when In fires. It writes the returned
 * value to result, copies each input to its output, and then activates the outgoing triggers.
 * leftValueIn and rightValueIn fill Unity's top and bottom value positions, so they set the values
 * at the top and bottom of the track. result must go back into valueIn to keep a dragged thumb in
 * place.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("GUILayout.VerticalSlider()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n"), VisualLogicBlock("VerticalSlider", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutVerticalSliderDo : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable leftValueIn;
        public Obvobex.Elrivik.Runtime.Variable leftValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Holds the slider value after any drag this pass. With leftValue 0 and rightValue 100, a
        /// thumb dragged three quarters of the way down gives about 75.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable rightValueIn;
        public Obvobex.Elrivik.Runtime.Variable rightValueOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // The three float inputs must hold boxed floats for these unboxing casts. Otherwise
            // InvalidCastException is thrown before any output or trigger.
            this.result.Value = GUILayout.VerticalSlider((float) this.valueIn.Value, (float) this.leftValueIn.Value, (float) this.rightValueIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.valueOut.Value = this.valueIn.Value;
            this.leftValueOut.Value = this.leftValueIn.Value;
            this.rightValueOut.Value = this.rightValueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }
}
