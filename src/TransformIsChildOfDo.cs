/*
 * Wraps Transform.IsChildOf as a branch: In tests whether the Transform in TransformIn sits below
 * the Transform in parentIn and stores the bool in result. It echoes parentIn to parentOut, then
 * picks the output from result. There is no error output; the block registers only the TRUE and
 * FALSE triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.IsChildOf()

Input parameters:
 - Transform Instance (Transform)
 - parent (Transform)

Output parameters:
 - parent (Transform)
 - result (Boolean)
" )]
    [VisualLogicBlock ("IsChildOf" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformIsChildOfDo : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;

      public Variable parentIn;
      public Variable parentOut;

	  public Variable result;

        public override void OnInitializeDefaultData()
        {
        // The false case fires FALSE by name, but the true case calls the unnamed ActivateTrigger
        // rather than naming TRUE.
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not an as-cast, so a non-Transform value in TransformIn
            // throws InvalidCastException.
            Transform tx = (Transform) TransformIn.Value;

          // IsChildOf is true for descendants at any depth and for parentIn itself. A grandchild
          // of parentIn gives true; an unrelated Transform gives false.
          result.Value = tx.IsChildOf ((Transform) parentIn.Value);
          parentOut.Value = parentIn.Value;

          // The branch reads result back, so the boxed bool must be stored before this point.
          if ((bool) result.Value)
          {
            ActivateTrigger();
          } else
          {
            ActivateTrigger("FALSE");
          }
        }
    }
}
