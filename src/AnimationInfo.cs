/*
 * Exposes two fields of a UnityEngine.AnimationInfo value, clip and weight, as getter blocks. Each
 * block unboxes its input, writes one field to its output, then fires Exit followed by the custom
 * triggers. Neither block registers an Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("clip", "UnityEngine/AnimationInfo", ParentName = "AnimationInfo Get")]
  [VisualLogicBlockDescription("Return clip (AnimationClip) property of AnimationInfo")]
  public class AnimationInfoclipGet : LogicBlock
  {
    public Variable AnimationInfoIn;
    public Variable clipOut;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

    [EntryTrigger]
    public void In()
    {
      // AnimationInfo is a struct, so this direct cast throws on a null or differently typed input
      // instead of routing anywhere. No output is written in that case.
      UnityEngine.AnimationInfo animationInfo = (UnityEngine.AnimationInfo) this.AnimationInfoIn.Value;
      this.clipOut.Value = (object) animationInfo.clip;
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }
  }

  [VisualLogicBlockDescription("Return weight (Single) property of AnimationInfo")]
  [VisualLogicBlock("weight", "UnityEngine/AnimationInfo", ParentName = "AnimationInfo Get")]
  public class AnimationInfoweightGet : LogicBlock
  {
    public Variable AnimationInfoIn;
    public Variable weightOut;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

    [EntryTrigger]
    public void In()
    {
      // Same unboxing as the clip block: a null or mismatched input throws before weightOut is
      // set.
      UnityEngine.AnimationInfo animationInfo = (UnityEngine.AnimationInfo) this.AnimationInfoIn.Value;
      this.weightOut.Value = (object) animationInfo.weight;
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }
  }
}
