/*
 * Wraps the point overload of Transform.LookAt: In checks that TransformIn holds a live Transform
 * and rotates it so its forward axis points at worldPositionIn, with worldUpIn as the up hint. It
 * echoes both vectors, stores the Transform in result and fires the unnamed trigger. A missing
 * instance writes errorMessage and fires Error.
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
 - worldUp (Vector3)

Output parameters:
 - worldPosition (Vector3)
 - worldUp (Vector3)
" )]
    public class TransformLookAtDo2 : LogicBlock
    {
		public Variable TransformIn;
        public Variable errorMessage;
        public Variable worldPositionIn;
        public Variable worldPositionOut;
        public Variable worldUpIn;
        public Variable worldUpOut;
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

            // For a Transform at the origin, worldPosition (5,0,0) with worldUp (0,1,0) turns it
            // 90 degrees about Y, so forward becomes (1,0,0). Both arguments are unboxed, and a
            // null or non-Vector3 value in either throws before the echoes.
            tx.LookAt((Vector3) worldPositionIn.Value, (Vector3) worldUpIn.Value);
            worldPositionOut.Value = worldPositionIn.Value;
            worldUpOut.Value = worldUpIn.Value;
            // result refers to tx itself, so downstream blocks receive the live Transform that was
            // just rotated.
            result.Value = tx;
            ActivateTrigger();
        }
    }
}
