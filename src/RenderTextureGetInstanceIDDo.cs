/*
 * Returns the Unity instance ID of a RenderTexture through a block marked with ObsoleteAttribute.
 * The input is read with an as cast. Null or another type sets errorMessage, fires "Error" and
 * returns early. A valid instance has its GetInstanceID value stored in result before the
 * no-argument trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [System.ObsoleteAttribute()]
  [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetInstanceID()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
  public class RenderTextureGetInstanceIDDo : LogicBlock {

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
        // Returning here keeps GetInstanceID from running on a null reference.
        return;
      }
      result.Value = instance.GetInstanceID();
      ActivateTrigger();
    }

  }

}
