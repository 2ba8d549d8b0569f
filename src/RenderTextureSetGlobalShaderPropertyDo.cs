/*
 * Wraps RenderTexture.SetGlobalShaderProperty, which binds the texture to a global shader property
 * under the given name. After the null guard, propertyNameIn is cast to string and passed in. The
 * name is then echoed to propertyNameOut and the instance placed in result before the no-argument
 * trigger fires. An invalid instance instead sets errorMessage and fires "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockDescriptionAttribute("RenderTexture.SetGlobalShaderProperty()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n")]
  [VisualLogicBlockAttribute("SetGlobalShaderProperty", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  public class RenderTextureSetGlobalShaderPropertyDo : LogicBlock {

    public Variable RenderTextureIn;

    public Variable errorMessage;

    public Variable propertyNameIn;

    public Variable propertyNameOut;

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
      instance.SetGlobalShaderProperty(((string)(this.propertyNameIn.Value)));
      // The name is echoed only after the call returns, so on the Error path propertyNameOut keeps
      // its earlier value.
      this.propertyNameOut.Value = this.propertyNameIn.Value;
      result.Value = instance;
      ActivateTrigger();
    }

  }

}
