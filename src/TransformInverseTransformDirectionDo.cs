/*
 * Wraps Transform.InverseTransformDirection for a Vector3: In checks that TransformIn holds a live
 * Transform and converts directionIn from world space into that Transform's local space. It puts
 * the converted vector in result, echoes the input to directionOut and fires the unnamed trigger.
 * A missing instance sends errorMessage through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("InverseTransformDirection" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.InverseTransformDirection()

Input parameters:
 - Transform Instance (Transform)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (Vector3)
" )]
    public class TransformInverseTransformDirectionDo : LogicBlock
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

          // Only rotation applies: for a Transform turned 90 degrees about Y, world (1,0,0)
          // becomes local (0,0,1), whatever its position or scale. The unboxing cast throws
          // NullReferenceException on null and InvalidCastException on a non-Vector3 value.
          result.Value = tx.InverseTransformDirection ((Vector3) directionIn.Value);
          directionOut.Value = directionIn.Value;

          ActivateTrigger();
        }
    }
}
