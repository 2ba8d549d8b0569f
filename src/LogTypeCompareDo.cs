//[Generated]
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

[VisualLogicBlock(
  "Compare",
  "UnityEngine/[Enumerations]/LogType",
  ParentName = "LogType Do")]
[VisualLogicBlockDescription("Compares the two LogType enumerations")]
public class LogTypeCompareDo : LogicBlock
{
  public Variable lhs;
  public Variable rhs;
  public Variable result;
  
  public LogTypeCompareDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"TRUE");
    RegisterOutputTrigger(@"FALSE");
  }
  
  [EntryTrigger()]
  public void In()
  {
    // Each operand is unboxed to LogType before the comparison. An empty input throws
    // NullReferenceException.
    result.Value = (UnityEngine.LogType) lhs.Value == (UnityEngine.LogType) rhs.Value;
    // result is written before branching, so it holds the bool on both paths. Equal values take
    // the unnamed trigger, and unequal ones fire FALSE.
    if ((bool) result.Value)
    {
      ActivateTrigger();
    }
    else
    {
      ActivateTrigger(@"FALSE");
    }
  }
}
} // namespace Obvobex.Elrivik.UnityEngineBlocks
