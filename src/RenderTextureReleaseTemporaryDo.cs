/*
 * Returns a RenderTexture obtained from GetTemporary to Unity's pool through the static
 * ReleaseTemporary call. It then copies the input reference to tempOut and fires both the
 * no-argument trigger and any custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;


  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockDescriptionAttribute("RenderTexture.ReleaseTemporary()\r\n\r\nInput parameters:\r\n - temp (RenderTexture)\r\n\r\nOutput parameters:\r\n - temp (RenderTexture)\r\n")]
  [VisualLogicBlockAttribute("ReleaseTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  public class RenderTextureReleaseTemporaryDo : LogicBlock {

    public Variable tempIn;

    public Variable tempOut;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger()]
    public void In() {
      UnityEngine.RenderTexture.ReleaseTemporary(((UnityEngine.RenderTexture)(this.tempIn.Value)));
      this.tempOut.Value = this.tempIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    /// <summary>
    /// Pairs with the ActivateCustomTriggers call in In; the GetTemporary blocks use the same
    /// pairing.
    /// </summary>
    public override bool GetUseCustomTriggers() {
      return true;
    }

  }

}
