/*
 * Component form of the local-to-world direction conversion: In checks that TransformIn holds a
 * live Transform and passes the floats from xIn, yIn and zIn to TransformDirection. It stores the
 * world vector in result, echoes each component to its Out variable and fires the unnamed trigger.
 * A missing instance fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("TransformDirection" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.TransformDirection()

Input parameters:
 - Transform Instance (Transform)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - result (Vector3)
" )]
    public class TransformTransformDirectionDo1 : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;

      public Variable xIn;
      public Variable xOut;

      public Variable yIn;
      public Variable yOut;

      public Variable zIn;
      public Variable zOut;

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

          // Each variable must hold a boxed float. A boxed int or double throws
          // InvalidCastException when unboxed. With a 90-degree Y rotation, inputs 0,0,1 give
          // (1,0,0).
          result.Value = tx.TransformDirection ((float) xIn.Value, (float) yIn.Value,(float) zIn.Value);
          // The echoes come after the call, so none of them change if any cast throws.
          xOut.Value = xIn.Value;
          yOut.Value = yIn.Value;
          zOut.Value = zIn.Value;

          ActivateTrigger();
        }
    }
}
