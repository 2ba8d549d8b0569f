/*
 * Wraps GetComponentsInChildren with a Type argument, storing a Component array in result and
 * echoing the type to tOut. The instance is resolved first. If it is absent, errorMessage gets a
 * fixed text and Error fires before any output is written.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(
@"GUITexture.GetComponentsInChildren()

Input parameters:
 - GUITexture Instance (GUITexture)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
  [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [Obsolete]
  public class GUITextureGetComponentsInChildrenDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable tIn;
    public Variable tOut;
    public Variable result;
    public GUITextureGetComponentsInChildrenDo()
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
      // Only the type is passed, so Unity's single-argument overload decides whether inactive
      // children are searched.
      this.result.Value = ((Component[])guiTexture.GetComponentsInChildren(((Type)(this.tIn.Value))));
      this.tOut.Value = this.tIn.Value;
      this.ActivateTrigger();
    }
  }
}
