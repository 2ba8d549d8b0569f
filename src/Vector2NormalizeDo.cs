/*
 * Normalizes a Vector2 input to unit length when triggered and writes the result out, leaving the
 * value held by the input variable as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Normalize", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescriptionAttribute("Vector2.Normalize()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n\r\n")]
    public class Vector2NormalizeDo : LogicBlock
    {


        public Variable Vector2In;
        public Variable result;
        public Vector2NormalizeDo()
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
        
            // Vector2 is a struct, so vec0 is a copy and Normalize changes only it; (3, 4) becomes
            // (0.6, 0.8), and a vector too short to normalize becomes zero.
            vec0.Normalize();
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
