/*
 * Follows the same flow as the Type-based GetComponent block but passes the component type by
 * name. A missing GUITexture sets errorMessage and fires Error. Otherwise the looked-up component
 * goes to result and the name string is echoed to typeOut.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
  [Obsolete]
  public class GUITextureGetComponentDo1 : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable typeIn;
    public Variable typeOut;
    public Variable result;
    public GUITextureGetComponentDo1()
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
      // typeIn must hold a string or null, because any other type makes the cast throw before
      // GetComponent runs. In that case neither output is written and no trigger fires.
      this.result.Value = ((Component)guiTexture.GetComponent(((String)(this.typeIn.Value))));
      this.typeOut.Value = this.typeIn.Value;
      this.ActivateTrigger();
    }
  }
}
