/*
 * Wraps GetComponents with a Type argument. When the GUITexture input resolves, every matching
 * component on the same object is stored as a Component array in result and the type is copied to
 * typeOut. When it does not resolve, errorMessage is set and Error fires, with no other output
 * touched.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(
@"GUITexture.GetComponents()

Input parameters:
 - GUITexture Instance (GUITexture)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
  [VisualLogicBlock("GetComponents", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [Obsolete]
  public class GUITextureGetComponentsDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable typeIn;
    public Variable typeOut;
    public Variable result;
    public GUITextureGetComponentsDo()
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
      // An empty array is a normal outcome here and still leads to the default output.
      this.result.Value = ((Component[])guiTexture.GetComponents(((Type)(this.typeIn.Value))));
      this.typeOut.Value = this.typeIn.Value;
      this.ActivateTrigger();
    }
  }
}
