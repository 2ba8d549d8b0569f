/*
 * Holds two blocks that read native graphics handles from a RenderTexture, one through
 * GetNativeTexturePtr and one through GetNativeTextureID. Both have the same shape: an as cast on
 * RenderTextureIn, then an early "Error" exit with errorMessage set when that cast yields null.
 * Otherwise the handle is stored in result and the no-argument trigger fires. Neither block keeps
 * state between calls, and each In reads its inputs afresh.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockAttribute("GetNativeTexturePtr", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetNativeTexturePtr()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\nOutput parameters:\r\n - result (IntPtr)\r\n")]
  public class RenderTextureGetNativeTexturePtrDo : LogicBlock {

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
      // GetNativeTexturePtr returns an IntPtr, which result holds boxed; it is an opaque handle
      // for native graphics code, not a managed object.
      result.Value = instance.GetNativeTexturePtr();
      ActivateTrigger();
    }

  }

  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetNativeTextureID()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
  [VisualLogicBlockAttribute("GetNativeTextureID", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
  public class RenderTextureGetNativeTextureIDDo : LogicBlock {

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
      // This variant yields an int ID in result instead of an IntPtr, matching the Int32 output
      // named in its description.
      result.Value = instance.GetNativeTextureID();
      ActivateTrigger();
    }

  }

}
