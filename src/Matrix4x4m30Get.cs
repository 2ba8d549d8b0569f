/*
 * Returns the m30 element of a Matrix4x4 (row 3, column 0) on demand: each read of m30Out runs the
 * handler, which reads Matrix4x4In at that moment.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("m30", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
    [VisualLogicBlockDescriptionAttribute("Return m30 (Single) field of Matrix4x4")]
    public class Matrix4x4m30Get : LogicBlock
    {
        public Variable Matrix4x4In;
		
		/// <summary>
		/// The handler is bound by its method name as a string, so renaming m30OutOut_onGetValue
		/// breaks the binding.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "m30OutOut_onGetValue")]
        public Variable m30Out;
		
		public Matrix4x4m30Get()
        {
		}
		
        public void m30OutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.Matrix4x4) Matrix4x4In.Value).m30;
        }
    }
}
