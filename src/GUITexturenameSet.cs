/*
 * Renames a GUITexture from nameIn and forwards the instance through GUITextureOut. A missing or
 * wrongly typed input sets errorMessage and fires Error before anything is changed. Otherwise the
 * name is assigned, the instance is output, and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(@"Sets name (String) property of GUITexture")]
  [VisualLogicBlock("name", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
  [Obsolete]
  public class GUITexturenameSet : LogicBlock {
    public Variable GUITextureIn;
    public Variable nameIn;
    public Variable GUITextureOut;
    public Variable errorMessage;
    public GUITexturenameSet()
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
        // nameIn is cast to String, so it must hold a string or null. Any other type throws here,
        // before GUITextureOut is written.
        guiTexture.name = ((String)((this.nameIn.Value)));
        this.GUITextureOut.Value = ((GUITexture)(guiTexture));
        this.ActivateTrigger();
      }
    }
  }
}
