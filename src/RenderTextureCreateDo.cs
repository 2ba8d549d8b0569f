/*
 * Wraps RenderTexture.Create as a block that branches on its bool result: the input Value is cast
 * to RenderTexture, Create is called, and the no-argument trigger fires on true while "FALSE"
 * fires on false.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockAttribute("Create", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.Create()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
  public class RenderTextureCreateDo : LogicBlock {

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
      // The bool is kept in result before branching, so downstream blocks can read it on either
      // path.
      this.result.Value = instance.Create();
      if (((bool)(this.result.Value))) {
        ActivateTrigger();
      }
      else {
        ActivateTrigger("FALSE");
      }
    }

  }

}
