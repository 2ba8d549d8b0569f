/*
 * Wraps the GetScreenRect overload that takes no arguments. In resolves the GUITexture input and
 * fires Error with a fixed message when it is absent. Otherwise it stores the returned Rect in
 * result and fires the default output; with no arguments there is nothing to echo.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("GetScreenRect", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [VisualLogicBlockDescription(
@"GUITexture.GetScreenRect()

Input parameters:
 - GUITexture Instance (GUITexture)

Output parameters:
 - result (Rect)
")]
  public class GUITextureGetScreenRectDo1 : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable result;
    public GUITextureGetScreenRectDo1()
      : base() {
    }
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In() {
      GUITexture guiTexture = this.GUITextureIn.Value as GUITexture;
      if (guiTexture == null) {
        this.errorMessage.Value = ((String)("GUITexture Instance is NULL"));
        this.ActivateTrigger("Error");
        return;
      }
      // The Rect is boxed into result, so readers must unbox it as a Rect.
      this.result.Value = ((Rect)guiTexture.GetScreenRect());
      this.ActivateTrigger();
    }
  }
}
