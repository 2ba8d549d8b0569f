/*
 * Wraps Transform.InverseTransformPoint: In checks that TransformIn holds a live Transform and
 * maps the world position in positionIn into that Transform's local space. It writes the mapped
 * point to result, echoes the input to positionOut and fires the unnamed trigger. A missing
 * instance writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.InverseTransformPoint()

Input parameters:
 - Transform Instance (Transform)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
" )]
    [VisualLogicBlock ("InverseTransformPoint" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformPointDo : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;

      public Variable positionIn;
      public Variable positionOut;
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

          // Unlike the direction blocks, position, rotation and scale all apply. A Transform at
          // (1,0,0) with no rotation and scale 2 maps world (3,0,0) to local (1,0,0), since
          // (3−1)/2 = 1. A null or non-Vector3 positionIn throws at the unboxing cast.
          result.Value = tx.InverseTransformPoint ((Vector3) positionIn.Value);
          positionOut.Value = positionIn.Value;

          ActivateTrigger();
        }
    }
}
