/*
 * Computes the squared length of a Vector2 input with the static helper when triggered, stores the
 * Single in result and passes the input through to aOut. There is no catch around the cast.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Vector2.SqrMagnitude()\r\n\r\nInput parameters:\r\n - a (Vector2)\r\n\r\nOutput parameters:\r\n - a (Vector2)\r\n - result (Single)\r\n")]
    [VisualLogicBlock("SqrMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    public class Vector2SqrMagnitudeDo : LogicBlock
    {


        public Variable aIn;
        public Variable aOut;
        public Variable result;
        public Vector2SqrMagnitudeDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
        
            // Squared length skips the square root: (3, 4) gives 25 rather than 5, so it should be
            // compared against squared distances.
            result.Value = Vector2.SqrMagnitude((Vector2)(aIn.Value));
            aOut.Value = aIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
