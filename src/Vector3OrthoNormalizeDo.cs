/*
 * Wraps the two-vector Vector3.OrthoNormalize as a visual logic block. On In it copies normal and
 * tangent into locals and normalizes normal. It makes tangent a unit vector perpendicular to
 * normal, writes both adjusted vectors out, and fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        @"Vector3.OrthoNormalize()

Input parameters:
 - normal (Vector3)
 - tangent (Vector3)

Output parameters:
 - normal (Vector3)
 - tangent (Vector3)
")]
    [VisualLogicBlock("OrthoNormalize", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3OrthoNormalizeDo : LogicBlock
    {
        public Variable normalIn;
        public Variable normalOut;

        public Variable tangentIn;
        public Variable tangentOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The casts produce struct copies, so the ref call below changes only these locals and
            // leaves normalIn and tangentIn as they were.
            var normal = (UnityEngine.Vector3)normalIn.Value;
            var tangent = (UnityEngine.Vector3)tangentIn.Value;

            // Normal (0,2,0) with tangent (1,1,0) becomes (0,1,0) and (1,0,0).
            UnityEngine.Vector3.OrthoNormalize(ref normal, ref tangent);

            // Here the outputs carry the adjusted vectors rather than echoing the inputs as the
            // other Do blocks do.
            normalOut.Value = normal; 
            tangentOut.Value = tangent; 

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
