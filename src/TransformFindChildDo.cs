/*
 * Wraps Transform.FindChild: In checks that TransformIn holds a live Transform and looks up a
 * child by the string in nameIn. It stores the found Transform in result, copies the name to
 * nameOut for downstream wiring and fires the unnamed trigger. A missing instance writes
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.FindChild()

Input parameters:
 - Transform Instance (Transform)
 - name (String)

Output parameters:
 - name (String)
 - result (Transform)
" )]
    [VisualLogicBlock ("FindChild" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformFindChildDo : LogicBlock
    {
	  public Variable TransformIn;
      public Variable errorMessage;

      public Variable nameIn;
      public Variable nameOut;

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

          // The string cast passes null through but throws for a non-string value, which stops the
          // block before nameOut is set. When no child matches, result holds null and the block
          // still leaves through the success trigger, not Error.
          result.Value = tx.FindChild ((string) nameIn.Value);
          // The echo runs only after the lookup succeeds, so nameOut keeps its previous value
          // whenever the lookup throws.
          nameOut.Value = nameIn.Value;
          ActivateTrigger();
        }
    }
}
