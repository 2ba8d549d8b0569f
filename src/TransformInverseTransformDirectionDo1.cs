/*
 * Same world-to-local direction conversion as the Vector3 block, but it takes the three components
 * from separate xIn, yIn and zIn variables. The result Vector3 goes to result, and each input
 * component is echoed to its Out variable. A missing instance writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.InverseTransformDirection()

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
    [VisualLogicBlock ("InverseTransformDirection" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformDirectionDo1 : LogicBlock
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

          // Each cast unboxes, so each variable must hold a boxed float exactly. A boxed int 1 or
          // double 1.0 throws InvalidCastException, although C# would convert either implicitly
          // when not boxed. With a 90-degree Y rotation, inputs 1,0,0 give (0,0,1).
          result.Value = tx.InverseTransformDirection ((float) xIn.Value, (float) yIn.Value,(float) zIn.Value);
          // The echoes run after the call, so if any cast throws, none of the Out variables
          // change.
          xOut.Value = xIn.Value;
          yOut.Value = yIn.Value;
          zOut.Value = zIn.Value;

          ActivateTrigger();
        }
    }
}
