/*
 * Normalizes one Vector4 input with the instance Normalize method, stores the unit vector in
 * result and fires the default and custom triggers. There is no echo output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Normalize", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Normalize()\r\n\r\nInput parameters:\r\n - Vector4 Instance (Vector4)\r\n\r\n"
        )]
    public class Vector4NormalizeDo1 : LogicBlock
    {
        public Variable Vector4In;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Vector4 is a struct, so this is a local copy. Normalize changes only the copy, and
            // that copy is what goes into result.
            Vector4 localVector4 = (Vector4)(Vector4In.Value);
            localVector4.Normalize();

            result.Value = localVector4;

            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers() { return true; }
    }
}
