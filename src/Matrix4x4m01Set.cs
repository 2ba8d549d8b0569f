/*
 * Sets the m01 element of a Matrix4x4 as a logic block: In copies the input matrix, replaces m01
 * with m01In and writes the changed copy to Matrix4x4Out. It then activates Exit and the custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("m01", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
    [VisualLogicBlockDescriptionAttribute("Sets m01 (Single) field of Matrix4x4")]
    public class Matrix4x4m01Set : LogicBlock
    {
        public Variable Matrix4x4In;
        public Variable m01In;
        public Variable Matrix4x4Out;
        public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Matrix4x4 is a struct, so the cast yields a copy: Matrix4x4In keeps its old m01 and
            // only Matrix4x4Out holds the new one.
            UnityEngine.Matrix4x4 Matrix4x4Value = ((UnityEngine.Matrix4x4) Matrix4x4In.Value);
            Matrix4x4Value.m01 = (float) m01In.Value;
            Matrix4x4Out.Value = Matrix4x4Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
