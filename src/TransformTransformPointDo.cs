/*
 * Wraps Transform.TransformPoint: In checks that TransformIn holds a live Transform and maps the
 * local position in positionIn into world space. It writes the world point to result, echoes the
 * input to positionOut and fires the unnamed trigger. A missing instance writes errorMessage and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("TransformPoint" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.TransformPoint()

Input parameters:
 - Transform Instance (Transform)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
" )]
    public class TransformTransformPointDo : LogicBlock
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

          // Scale, rotation and position all apply, the reverse of InverseTransformPoint. A
          // Transform at (1,0,0) with scale 2 and no rotation maps local (1,0,0) to world (3,0,0).
          // A null or non-Vector3 positionIn throws at the unboxing cast.
          result.Value = tx.TransformPoint ((Vector3) positionIn.Value);
          positionOut.Value = positionIn.Value;

          ActivateTrigger();
        }
    }
}
