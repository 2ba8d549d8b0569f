/*
 * Reads the gameObject property of a GUITexture into gameobjectOut. In resolves the input with an
 * as cast and derives a nullable flag from the null test. A missing instance goes to Error with a
 * message; otherwise the property is written and the default output fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(@"Return gameObject (GameObject) property of GUITexture")]
  [VisualLogicBlock("gameObject", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
  [Obsolete]
  public class GUITexturegameObjectGet : LogicBlock {
    public Variable GUITextureIn;
    public Variable gameobjectOut;
    public Variable errorMessage;
    public GUITexturegameObjectGet()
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
      // TF is fixed at true, so GUITextureTemp3 always equals GUITextureTemp2: true for a resolved
      // instance, false for a missing one, and never null.
      if (TF != false) { GUITextureTemp3 = GUITextureTemp2; }
      else { GUITextureTemp3 = null; }
      if (GUITextureTemp3 == false) {
        this.errorMessage.Value = ((String)("GUITexture is NULL"));
        this.ActivateTrigger("Error");
        return;
      }
      if (GUITextureTemp3 != null)
      {
        this.gameobjectOut.Value = ((GameObject)((guiTexture.gameObject)));
        this.ActivateTrigger();
      }
    }
  }
}
