/*
 * Assigns the hideFlags property of a GUITexture from hideFlagsIn and passes the same instance on
 * through GUITextureOut. The input is resolved with an as cast and a nullable flag. A missing
 * instance goes to Error with a message, and nothing is assigned.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of GUITexture")]
  [VisualLogicBlock("hideFlags", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
  [Obsolete]
  public class GUITexturehideFlagsSet : LogicBlock {
    public Variable GUITextureIn;
    public Variable hideFlagsIn;
    public Variable GUITextureOut;
    public Variable errorMessage;
    public GUITexturehideFlagsSet()
      : base() {
    }
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In() {
      bool TF = true;
      GUITexture guiTexture = this.GUITextureIn.Value as GUITexture;
      Nullable<bool> GUITextureTemp2 = guiTexture != null;
      Nullable<bool> GUITextureTemp3;
      if (TF != false) { GUITextureTemp3 = GUITextureTemp2; }
      else { GUITextureTemp3 = null; }
      if (GUITextureTemp3 == false) {
        this.errorMessage.Value = ((String)("GUITexture is NULL"));
        this.ActivateTrigger("Error");
        return;
      }
      if (GUITextureTemp3 != null)
      {
        // The cast unboxes hideFlagsIn. The assignment comes before GUITextureOut is written, so
        // downstream blocks receive the instance already changed.
        guiTexture.hideFlags = ((HideFlags)((this.hideFlagsIn.Value)));
        this.GUITextureOut.Value = ((GUITexture)(guiTexture));
        this.ActivateTrigger();
      }
    }
  }
}
