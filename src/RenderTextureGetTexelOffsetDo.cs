/*
 * Wraps RenderTexture.GetTexelOffset, returning a Vector2 in result. Input that is null or not a
 * RenderTexture sets errorMessage and leaves through "Error". A valid texture has its offset read
 * and the no-argument trigger fired.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;


  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockAttribute("GetTexelOffset", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetTexelOffset()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\nOutput parameters:\r\n - result (Vector2)\r\n")]
  public class RenderTextureGetTexelOffsetDo : LogicBlock {

    public Variable RenderTextureIn;

    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      UnityEngine.RenderTexture instance = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      if ((instance == null)) {
        this.errorMessage.Value = "RenderTexture Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Only a non-null instance reaches this call, because the Error branch returns first.
      result.Value = instance.GetTexelOffset();
      ActivateTrigger();
    }

  }

}
