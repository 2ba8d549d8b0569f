/*
 * Wraps GetComponent with a Type argument as a logic block. In resolves the GUITexture input and,
 * if it is missing, stops on the Error trigger with a message. Otherwise it stores the found
 * component in result, echoes the type to typeOut and fires the default output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("GetComponent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [VisualLogicBlockDescription(
@"GUITexture.GetComponent()

Input parameters:
 - GUITexture Instance (GUITexture)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
  [Obsolete]
  public class GUITextureGetComponentDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable typeIn;
    public Variable typeOut;
    public Variable result;
    public GUITextureGetComponentDo()
      : base() {
    }
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In() {
      // The as cast yields null for a missing value or for a value of another type. Unity's
      // overloaded null test also treats a destroyed object as null, so all three cases take the
      // Error path.
      GUITexture guiTexture = this.GUITextureIn.Value as GUITexture;
      if (guiTexture == null) {
        this.errorMessage.Value = ((String)("GUITexture Instance is NULL"));
        this.ActivateTrigger("Error");
        return;
      }
      this.result.Value = ((Component)guiTexture.GetComponent(((Type)(this.typeIn.Value))));
      this.typeOut.Value = this.typeIn.Value;
      this.ActivateTrigger();
    }
  }
}
