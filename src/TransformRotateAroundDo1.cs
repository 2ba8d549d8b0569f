/*
 * Wraps the two-argument Transform.RotateAround: In checks that TransformIn holds a live Transform
 * and rotates it by angleIn about the vector in axisIn. It echoes axis and angle, stores the
 * Transform in result and fires the unnamed trigger. A missing instance writes errorMessage and
 * fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("RotateAround" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.RotateAround()

Input parameters:
 - Transform Instance (Transform)
 - axis (Vector3)
 - angle (Single)

Output parameters:
 - axis (Vector3)
 - angle (Single)
" )]
    public class TransformRotateAroundDo1 : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;

      public Variable axisIn;
      public Variable axisOut;

      public Variable angleIn;
      public Variable angleOut;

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

          // This overload takes the axis in world space and rotates the Transform in place.
          // angleIn must hold a boxed float, so a boxed int or double throws InvalidCastException,
          // and axisIn must hold a Vector3. A throw here leaves the echoes and result unchanged.
          tx.RotateAround ((Vector3) axisIn.Value, (float) angleIn.Value);
          axisOut.Value = axisIn.Value;
          angleOut.Value = angleIn.Value;
          // result refers to the rotated Transform itself, so it reflects any later changes too.
          result.Value = tx;

          ActivateTrigger();
        }
    }
}
