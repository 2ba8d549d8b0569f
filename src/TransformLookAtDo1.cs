/*
 * Wraps the target-Transform overload of Transform.LookAt: In checks that TransformIn holds a live
 * Transform and turns it to face targetIn, using worldUpIn as the up hint. It echoes both inputs,
 * stores the rotated Transform itself in result and fires the unnamed trigger. A missing instance
 * writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("LookAt" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.LookAt()

Input parameters:
 - Transform Instance (Transform)
 - target (Transform)
 - worldUp (Vector3)

Output parameters:
 - target (Transform)
 - worldUp (Vector3)
" )]
    public class TransformLookAtDo1 : LogicBlock
    {
		public Variable TransformIn;
        public Variable errorMessage;
        public Variable targetIn;
        public Variable targetOut;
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

            // LookAt only changes rotation, not position: forward aims at the target's position,
            // and worldUpIn steers the roll. If targetIn holds something other than a Transform,
            // the cast throws, and a null or non-Vector3 worldUpIn throws when unboxed, in both
            // cases before any echo is written.
            tx.LookAt((Transform) targetIn.Value, (Vector3) worldUpIn.Value);
            targetOut.Value = targetIn.Value;
            worldUpOut.Value = worldUpIn.Value;
            // result holds the same Transform object, not a snapshot, so later rotations of tx
            // show through it.
            result.Value = tx;
            ActivateTrigger();
        }
    }
}
