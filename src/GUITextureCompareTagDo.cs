/*
 * Wraps GUITexture.CompareTag as a visual logic block that branches on the answer. In reads the
 * instance and the tag, stores the Boolean in result, copies the tag to tagOut, and then picks an
 * output trigger from the stored result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(
@"GUITexture.CompareTag()

Input parameters:
 - GUITexture Instance (GUITexture)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
  [VisualLogicBlock("CompareTag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [Obsolete]
  public class GUITextureCompareTagDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable tagIn;
    public Variable tagOut;
    public Variable result;
    public GUITextureCompareTagDo()
      : base() {
    }
    /// <summary>
    /// Registers the two branch outputs, TRUE and FALSE, so In has exactly two ways to leave.
    /// </summary>
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("TRUE");
      this.RegisterOutputTrigger("FALSE");
    }
    [EntryTrigger]
    public void In() {
      GUITexture guiTexture = ((GUITexture)(this.GUITextureIn.Value));
      this.result.Value = ((Boolean)guiTexture.CompareTag(((String)(this.tagIn.Value))));
      this.tagOut.Value = this.tagIn.Value;
      // Branches on the stored result, not on a fresh call. For example, tag "Player" checked
      // against an object tagged "Player" leads to the parameterless ActivateTrigger, and a
      // mismatch leads to FALSE.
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
