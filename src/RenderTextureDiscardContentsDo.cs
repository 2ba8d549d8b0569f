/*
 * Wraps RenderTexture.DiscardContents as a block with a null guard. A missing or non-RenderTexture
 * input sets errorMessage and fires "Error". Otherwise the contents are discarded, the same
 * instance is written to result, and the no-argument trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;


  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockAttribute("DiscardContents", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.DiscardContents()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\n")]
  public class RenderTextureDiscardContentsDo : LogicBlock {

    public Variable RenderTextureIn;

    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      // The as cast yields null for a wrong type as well as for an empty input, so both reach the
      // Error path instead of throwing.
      UnityEngine.RenderTexture instance = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      if ((instance == null)) {
        this.errorMessage.Value = "RenderTexture Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      instance.DiscardContents();
      result.Value = instance;
      ActivateTrigger();
    }

  }

}
