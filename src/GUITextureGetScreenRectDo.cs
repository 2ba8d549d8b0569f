/*
 * Wraps GetScreenRect with a camera argument. A missing GUITexture sets errorMessage and fires
 * Error. Otherwise the Rect for the given camera goes to result, the camera is copied to
 * cameraOut, and the default output fires. This block carries no Obsolete attribute.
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
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Rect)
")]
  public class GUITextureGetScreenRectDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable cameraIn;
    public Variable cameraOut;
    public Variable result;
    public GUITextureGetScreenRectDo()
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
      // The camera input is cast, not checked, so a null camera is handed to Unity as it is.
      this.result.Value = ((Rect)guiTexture.GetScreenRect(((Camera)(this.cameraIn.Value))));
      this.cameraOut.Value = this.cameraIn.Value;
      this.ActivateTrigger();
    }
  }
}
