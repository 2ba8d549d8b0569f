/*
 * Wraps Transform.RotateAroundLocal: In checks that TransformIn holds a live Transform and rotates
 * it by angleIn about axisIn. It echoes axis and angle, stores the Transform in result and fires
 * the unnamed trigger. A missing instance writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock ("RotateAroundLocal" , "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(@"Transform.RotateAroundLocal()

Input parameters:
 - Transform Instance (Transform)
 - axis (Vector3)
 - angle (Single)

Output parameters:
 - axis (Vector3)
 - angle (Single)
" )]
    public class TransformRotateAroundLocalDo : LogicBlock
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

          // The axis is read in the Transform's own local space, so the same axis value turns the
          // object differently once it is already rotated. angleIn must be a boxed float and
          // axisIn a boxed Vector3; any other value throws at the cast before the echoes.
          tx.RotateAroundLocal ((Vector3) axisIn.Value, (float) angleIn.Value);
          axisOut.Value = axisIn.Value;
          angleOut.Value = angleIn.Value;
          // result is the Transform object itself, not a copy of its rotation.
          result.Value = tx;

          ActivateTrigger();
        }
    }
}
