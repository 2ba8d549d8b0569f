/*
 * Sets the tag property of a GUITexture from tagIn and returns the instance through GUITextureOut.
 * The input goes through the same as cast and nullable flag check. A missing instance writes
 * errorMessage and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("tag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
  [Obsolete]
  [VisualLogicBlockDescription(@"Sets tag (String) property of GUITexture")]
  public class GUITexturetagSet : LogicBlock {
    public Variable GUITextureIn;
    public Variable tagIn;
    public Variable GUITextureOut;
    public Variable errorMessage;
    public GUITexturetagSet()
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
        // Unity accepts only tags defined in the project's tag list, so assigning any other string
        // can throw here. In that case GUITextureOut stays unwritten and no trigger fires.
        guiTexture.tag = ((String)((this.tagIn.Value)));
        this.GUITextureOut.Value = ((GUITexture)(guiTexture));
        this.ActivateTrigger();
      }
    }
  }
}
