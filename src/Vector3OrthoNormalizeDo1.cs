/*
 * Wraps the three-vector Vector3.OrthoNormalize as a visual logic block. It shares its display
 * name with the two-vector block and differs from it by the binormal port. On In it copies the
 * three vectors into locals and makes them unit length and mutually perpendicular. It writes the
 * results out and fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("OrthoNormalize", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.OrthoNormalize()

Input parameters:
 - normal (Vector3)
 - tangent (Vector3)
 - binormal (Vector3)

Output parameters:
 - normal (Vector3)
 - tangent (Vector3)
 - binormal (Vector3)
")]
    public class Vector3OrthoNormalizeDo1 : LogicBlock
    {
        public Variable normalIn;
        public Variable normalOut;

        public Variable tangentIn;
        public Variable tangentOut;

        public Variable binormalIn;
        public Variable binormalOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var normal = (UnityEngine.Vector3)normalIn.Value;
            var tangent = (UnityEngine.Vector3)tangentIn.Value;
            // Each cast yields a separate struct copy, so the inputs themselves are never modified
            // by the ref call.
            var binormal = (UnityEngine.Vector3)binormalIn.Value;

            // normal is normalized first, then tangent is made perpendicular to it, then binormal
            // to both. Normal (0,1,0), tangent (1,0,0) and binormal (0,0,5) give binormal (0,0,1).
            UnityEngine.Vector3.OrthoNormalize(ref normal, ref tangent, ref binormal);

            // The three outputs hold the adjusted vectors, not the values that came in.
            normalOut.Value = normal; 
            tangentOut.Value = tangent; 
            binormalOut.Value = binormal; 

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
