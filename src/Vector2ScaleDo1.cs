/*
 * Multiplies a Vector2 input component by component with a scale Vector2 when triggered, writes
 * the product to result and passes the scale input through. The vector input is read but not
 * forwarded.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescriptionAttribute("Vector2.Scale()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n - scale (Vector2)\r\n\r\nOutput parameters:\r\n - scale (Vector2)\r\n")]
    public class Vector2ScaleDo1 : LogicBlock
    {


        public Variable Vector2In;
        public Variable scaleIn;
        public Variable scaleOut;
        public Variable result;
        public Vector2ScaleDo1()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Vector2 vec0 = (Vector2)(Vector2In.Value);
        
            // Scale changes the local copy in place, so result has to be taken from vec0
            // afterwards: (2, 3) scaled by (4, 0.5) gives (8, 1.5).
            vec0.Scale( (Vector2)(scaleIn.Value));
            scaleOut.Value = scaleIn.Value;
            result.Value = vec0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
