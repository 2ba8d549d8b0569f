/*
 * Reads the hideFlags property of a GUITexture into hideflagsOut as a boxed HideFlags value. A
 * missing or wrongly typed input sets errorMessage and fires Error. A resolved input writes the
 * flags and fires the default output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("hideFlags", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
  [VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of GUITexture")]
  [Obsolete]
  public class GUITexturehideFlagsGet : LogicBlock {
    public Variable GUITextureIn;
    public Variable hideflagsOut;
    public Variable errorMessage;
    public GUITexturehideFlagsGet()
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
      // Worked case: a null input gives GUITextureTemp2 false, TF keeps that value, and this test
      // sends the block to Error. A live instance gives true and falls through to the read below.
      if (GUITextureTemp3 == false) {
        this.errorMessage.Value = ((String)("GUITexture is NULL"));
        this.ActivateTrigger("Error");
        return;
      }
      if (GUITextureTemp3 != null)
      {
        this.hideflagsOut.Value = ((HideFlags)((guiTexture.hideFlags)));
        this.ActivateTrigger();
      }
    }
  }
}
