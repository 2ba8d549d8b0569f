//[Generated]
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

[VisualLogicBlock(
  "positionXYZWeight",
  "UnityEngine/MatchTargetWeightMask",
  ParentName = "MatchTargetWeightMask Get")]
[VisualLogicBlockDescription("Return positionXYZWeight (Vector3) property of MatchTargetWeightMask")]
public class MatchTargetWeightMaskpositionXYZWeightGet : LogicBlock
{
  public Variable MatchTargetWeightMaskIn;
  public Variable positionxyzweightOut;
  
  public MatchTargetWeightMaskpositionXYZWeightGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    // MatchTargetWeightMask is a struct, so this is an unboxing cast. An empty input throws
    // NullReferenceException, another type throws InvalidCastException, and this block registers
    // no Error trigger.
    UnityEngine.MatchTargetWeightMask weightMask = (UnityEngine.MatchTargetWeightMask) MatchTargetWeightMaskIn.Value;
    positionxyzweightOut.Value = weightMask.positionXYZWeight;
    ActivateTrigger();
    // Runs after the unnamed trigger, once positionxyzweightOut is already set.
    ActivateCustomTriggers();
  }
  
  public override bool GetUseCustomTriggers()
  {
    // Returns true unconditionally, whatever the block's state.
    return true;
  }
}
} // namespace Obvobex.Elrivik.UnityEngineBlocks
