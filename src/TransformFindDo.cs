/*
 * Wraps Transform.Find: In checks that TransformIn holds a live Transform, resolves the string in
 * nameIn against it, writes the match to result, echoes the name to nameOut and fires the unnamed
 * trigger. A missing instance writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.Find()

Input parameters:
 - Transform Instance (Transform)
 - name (String)

Output parameters:
 - name (String)
 - result (Transform)
" )]
    [VisualLogicBlock ("Find" , "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformFindDo : LogicBlock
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

          // Find takes slash-separated paths, so "Arm/Hand" returns the child Hand of child Arm. A
          // name with no match sets result to null, which still exits through the success trigger.
          // A non-string nameIn throws at the cast.
          result.Value = tx.Find ((string) nameIn.Value);
          nameOut.Value = nameIn.Value;
          ActivateTrigger();
        }
    }
}
