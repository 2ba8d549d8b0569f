/*
 * Wraps Transform.TransformDirection for a Vector3: In checks that TransformIn holds a live
 * Transform and converts directionIn from that Transform's local space into world space. It writes
 * the converted vector to result, echoes the input to directionOut and fires the unnamed trigger.
 * A missing instance writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("TransformDirection" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.TransformDirection()

Input parameters:
 - Transform Instance (Transform)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (Vector3)
" )]
    public class TransformTransformDirectionDo : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;

      public Variable directionIn;
      public Variable directionOut;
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

          // Only rotation applies. A Transform turned 90 degrees about Y maps local (0,0,1) to
          // world (1,0,0), whatever its position or scale, and vector length is kept. A null or
          // non-Vector3 directionIn throws at the unboxing cast.
          result.Value = tx.TransformDirection ((Vector3) directionIn.Value);
          directionOut.Value = directionIn.Value;

          ActivateTrigger();
        }
    }
}
