/*
 * Wraps Transform.DetachChildren as a logic block: the In entry trigger reads a Transform from
 * TransformIn and unparents all of its children. It then puts that same Transform in result and
 * fires the unnamed trigger. If no Transform is found, it writes errorMessage and fires Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.DetachChildren()

Input parameters:
 - Transform Instance (Transform)

" )]
    [VisualLogicBlock ("DetachChildren" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformDetachChildrenDo : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;
	  public Variable result;

        public override void OnInitializeDefaultData()
        {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null for a missing value and for any non-Transform value, so both
            // go to the Error branch below.
            Transform tx = TransformIn.Value as Transform;

            // UnityEngine.Object overloads ==, so a destroyed Transform also counts as null here
            // and takes the Error path.
            if (tx==null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

          tx.DetachChildren ();
          result.Value = tx;

          ActivateTrigger();
        }
    }
}
