/*
 * Computes the squared length of a Vector2 input through the instance method when triggered and
 * stores the Single in result. Unlike the block that uses the static helper, this one does not
 * pass its input through.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SqrMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescriptionAttribute("Vector2.SqrMagnitude()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n\r\nOutput parameters:\r\n - result (Single)\r\n")]
    public class Vector2SqrMagnitudeDo1 : LogicBlock
    {


        public Variable Vector2In;
        public Variable result;
        public Vector2SqrMagnitudeDo1()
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
        
            // For (-1, 2) this gives 1 + 4 = 5; the sign of each component drops out when it is
            // squared.
            result.Value = vec0.SqrMagnitude();
            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
