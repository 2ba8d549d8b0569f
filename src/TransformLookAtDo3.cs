/*
 * Wraps the single-argument Transform.LookAt: In checks that TransformIn holds a live Transform
 * and turns its forward axis toward worldPositionIn. It echoes that vector to worldPositionOut,
 * stores the Transform in result and fires the unnamed trigger. A missing instance writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("LookAt" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.LookAt()

Input parameters:
 - Transform Instance (Transform)
 - worldPosition (Vector3)

Output parameters:
 - worldPosition (Vector3)
" )]
    public class TransformLookAtDo3 : LogicBlock
    {
		public Variable TransformIn;
        public Variable errorMessage;
        public Variable worldPositionIn;
        public Variable worldPositionOut;
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Transform tx = TransformIn.Value as Transform;

            if (tx==null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                 ActivateTrigger("Error");
                 return;
            }

            // With no up vector given, this overload uses world up (0,1,0). A Transform at (0,0,0)
            // looking at (0,0,5) keeps forward (0,0,1). A null or non-Vector3 input throws at the
            // unboxing cast.
            tx.LookAt((Vector3) worldPositionIn.Value);
            worldPositionOut.Value = worldPositionIn.Value;
            result.Value = tx;
            ActivateTrigger();
        }
    }
}
