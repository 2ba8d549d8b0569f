/*
 * Produces a Vector2 whose two components are replaced by two Single inputs when triggered, writes
 * it to result and passes those two inputs through.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Vector2.Set()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n - new_x (Single)\r\n - new_y (Single)\r\n\r\nOutput parameters:\r\n - new_x (Single)\r\n - new_y (Single)\r\n")]
    [VisualLogicBlock("Set", "Math/Vector2", ParentName = "Vector2 Do")]
    public class Vector2SetDo : LogicBlock
    {


        public Variable Vector2In;
        public Variable new_xIn;
        public Variable new_xOut;
        public Variable new_yIn;
        public Variable new_yOut;
        public Variable result;
        public Vector2SetDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The incoming value must still cast to Vector2, even though Set overwrites both of
            // its components, so none of its own values reach result.
            Vector2 vec0 = (Vector2)(Vector2In.Value);

            // Set works on the local copy: whatever vec0 held, new_x 7 and new_y 8 leave it as (7,
            // 8).
            vec0.Set( (float)(new_xIn.Value), (float)(new_yIn.Value));
            new_xOut.Value = new_xIn.Value;
            new_yOut.Value = new_yIn.Value;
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
