/*
 * Reads the name property of a GUITexture into nameOut. The input is resolved with an as cast. A
 * missing instance sets errorMessage and leaves through Error; a resolved one writes its name and
 * fires the default output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("name", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
  [VisualLogicBlockDescription(@"Return name (String) property of GUITexture")]
  [Obsolete]
  public class GUITexturenameGet : LogicBlock {
    public Variable GUITextureIn;
    public Variable nameOut;
    public Variable errorMessage;
    public GUITexturenameGet()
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
      // Because TF is true, GUITextureTemp3 is a non-null true at this point, so this branch runs
      // for every instance that passed the check above.
      if (GUITextureTemp3 != null)
      {
        this.nameOut.Value = ((String)((guiTexture.name)));
        this.ActivateTrigger();
      }
    }
  }
}
