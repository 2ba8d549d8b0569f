/*
 * Wraps GetComponentInChildren with a Type argument. A missing GUITexture routes to Error with a
 * message. Otherwise, in this order, the search result goes to result, the type is echoed to tOut,
 * and the default output fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [Obsolete]
  [VisualLogicBlockDescription(
@"GUITexture.GetComponentInChildren()

Input parameters:
 - GUITexture Instance (GUITexture)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
  public class GUITextureGetComponentInChildrenDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable tIn;
    public Variable tOut;
    public Variable result;
    public GUITextureGetComponentInChildrenDo()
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
      // The result is stored without a check, so a search that finds nothing still leaves by the
      // default output, with result holding the null that Unity returns.
      this.result.Value = ((Component)guiTexture.GetComponentInChildren(((Type)(this.tIn.Value))));
      this.tOut.Value = this.tIn.Value;
      this.ActivateTrigger();
    }
  }
}
