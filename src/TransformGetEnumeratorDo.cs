/*
 * Wraps Transform.GetEnumerator: In checks that TransformIn holds a live Transform, then stores an
 * enumerator over its children in result and fires the unnamed trigger. A missing instance writes
 * errorMessage and fires Error, and result is not touched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.GetEnumerator()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (IEnumerator)
" )]
    [VisualLogicBlock ("GetEnumerator" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformGetEnumeratorDo : LogicBlock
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
            Transform tx = TransformIn.Value as Transform;

            if (tx==null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

          // The enumerator covers only direct children, not grandchildren, and is stored
          // unstarted. Whoever consumes result must call MoveNext before reading Current.
          result.Value = tx.GetEnumerator ();
          ActivateTrigger();
        }
    }
}
