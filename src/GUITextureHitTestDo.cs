/*
 * Wraps HitTest with a screen position and a camera, and branches on the answer. In reads the
 * instance, tests the point, stores the Boolean in result, copies both arguments to their Out
 * variables, and then chooses a trigger from the stored result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(
@"GUITexture.HitTest()

Input parameters:
 - GUITexture Instance (GUITexture)
 - screenPosition (Vector3)
 - camera (Camera)

Output parameters:
 - screenPosition (Vector3)
 - camera (Camera)
 - result (Boolean)
")]
  [VisualLogicBlock("HitTest", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  public class GUITextureHitTestDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable screenPositionIn;
    public Variable screenPositionOut;
    public Variable cameraIn;
    public Variable cameraOut;
    public Variable result;
    public GUITextureHitTestDo()
      : base() {
    }
    /// <summary>
    /// Only TRUE and FALSE are registered, so this block has no Error output.
    /// </summary>
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("TRUE");
      this.RegisterOutputTrigger("FALSE");
    }
    [EntryTrigger]
    public void In() {
      GUITexture guiTexture = ((GUITexture)(this.GUITextureIn.Value));
      this.result.Value = ((Boolean)guiTexture.HitTest(((Vector3)(this.screenPositionIn.Value)), ((Camera)(this.cameraIn.Value))));
      this.screenPositionOut.Value = this.screenPositionIn.Value;
      this.cameraOut.Value = this.cameraIn.Value;
      // A hit leads to the parameterless ActivateTrigger and a miss leads to FALSE. Both are taken
      // only after the echoed arguments have been written.
      if (((Boolean)(this.result.Value)))
      {
        this.ActivateTrigger();
      }
      else
      {
        this.ActivateTrigger("FALSE");
      }
    }
  }
}
