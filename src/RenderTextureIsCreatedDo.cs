/*
 * Reports whether a RenderTexture's hardware resource exists by calling IsCreated, storing the
 * bool in result and branching on it: true leaves through the no-argument trigger and false
 * through "FALSE". Unlike the guarded blocks, the input is taken with a direct cast, and no Error
 * trigger is registered.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockDescriptionAttribute("RenderTexture.IsCreated()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
  [VisualLogicBlockAttribute("IsCreated", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  public class RenderTextureIsCreatedDo : LogicBlock {

    public Variable RenderTextureIn;

    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger()]
    public void In() {
      UnityEngine.RenderTexture instance = ((UnityEngine.RenderTexture)(this.RenderTextureIn.Value));
      this.result.Value = instance.IsCreated();
      if (((bool)(this.result.Value))) {
        ActivateTrigger();
      }
      else {
        ActivateTrigger("FALSE");
      }
    }

  }

}
