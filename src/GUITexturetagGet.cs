/*
 * Reads the tag property of a GUITexture into tagOut. After an as cast and a nullable null flag, a
 * missing instance leads to Error with a fixed message. A resolved instance writes its tag and
 * fires the default output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(@"Return tag (String) property of GUITexture")]
  [VisualLogicBlock("tag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
  [Obsolete]
  public class GUITexturetagGet : LogicBlock {
    public Variable GUITextureIn;
    public Variable tagOut;
    public Variable errorMessage;
    public GUITexturetagGet()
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
        // The tag is read only after the null check, so this line never runs on a null reference.
        this.tagOut.Value = ((String)((guiTexture.tag)));
        this.ActivateTrigger();
      }
    }
  }
}
