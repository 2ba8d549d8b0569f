/*
 * Produces a Vector3 whose x, y and z are replaced by three Single inputs when triggered, writes
 * it to result and passes the three inputs through to their outputs. The block is listed under
 * UnityEngine/Vector3, not the Math/Vector3 category that the other Vector3 blocks here use.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Set", "UnityEngine/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescriptionAttribute("Vector3.Set()\r\n\r\nInput parameters:\r\n - Vector3 Instance (Vector3)\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n\r\nOutput parameters:\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n")]
    public class Vector3SetDo : LogicBlock
    {


        public Variable Vector3In;
        public Variable new_xIn;
        public Variable new_xOut;
        public Variable new_yIn;
        public Variable new_yOut;
        public Variable new_zIn;
        public Variable new_zOut;
        public Variable result;
        public Vector3SetDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The cast copies the struct, so the value held by Vector3In is never changed; it must
            // still be a Vector3 for the cast to succeed. With inputs 7, 8 and 9, result is (7, 8,
            // 9).
            Vector3 vec0 = (Vector3)(Vector3In.Value);

            vec0.Set( (float)(new_xIn.Value), (float)(new_yIn.Value), (float)(new_zIn.Value));
            new_xOut.Value = new_xIn.Value;
            new_yOut.Value = new_yIn.Value;
            new_zOut.Value = new_zIn.Value;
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
