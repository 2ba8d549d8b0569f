/*
 * Tests two AnimationPlayMode values for equality, stores the boolean in result and branches on
 * it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Compares the two AnimationPlayMode enumerations")]
  [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AnimationPlayMode", ParentName = "AnimationPlayMode Do")]
  public class AnimationPlayModeCompareDo : LogicBlock
  {
    public Variable lhs;
    public Variable rhs;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("TRUE");
      base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      // Both sides are unboxed as AnimationPlayMode, a value type, so a null input throws here.
      this.result.Value = (object) ((UnityEngine.AnimationPlayMode) this.lhs.Value == (UnityEngine.AnimationPlayMode) this.rhs.Value);
      // Equal values take the no-argument ActivateTrigger; only the unequal case names the FALSE
      // trigger explicitly.
      if ((bool) this.result.Value)
        base.ActivateTrigger();
      else
        base.ActivateTrigger("FALSE");
    }
  }
}
