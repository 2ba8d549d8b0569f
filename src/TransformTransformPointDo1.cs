/*
 * Component form of the local-to-world point conversion: In checks that TransformIn holds a live
 * Transform and passes the floats from xIn, yIn and zIn to TransformPoint. It stores the world
 * point in result, echoes each component to its Out variable and fires the unnamed trigger. A
 * missing instance writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("TransformPoint" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.TransformPoint()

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
    public class TransformTransformPointDo1 : LogicBlock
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

          // Each input must hold a boxed float; unboxing a boxed int or double throws
          // InvalidCastException. For a Transform at (1,0,0) with scale 2, inputs 1,0,0 yield
          // (3,0,0).
          result.Value = tx.TransformPoint ((float) xIn.Value, (float) yIn.Value,(float) zIn.Value);
          // The echoes follow the call, so a failed cast leaves every Out variable unchanged.
          xOut.Value = xIn.Value;
          yOut.Value = yIn.Value;
          zOut.Value = zIn.Value;

          ActivateTrigger();
        }
    }
}
