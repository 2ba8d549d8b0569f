/*
 * Gathers property accessor blocks for RenderTexture: a setter for mipMapBias, a getter for
 * texelSize, and getter and setter pairs for name and hideFlags, the last four marked with
 * ObsoleteAttribute. Every block follows one pattern: an as cast on RenderTextureIn, an "Error"
 * exit with errorMessage set when the cast yields null, and otherwise the property read into its
 * output or written from its input. Setters pass the same target on through RenderTextureOut so
 * blocks can be chained, while getters have no such output. No block returns after the Error
 * branch; the else structure keeps the property access from running.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  /// <summary>
  /// Setter block: a non-null target gets mipMapBias from mipMapBiasIn through a float cast, and is
  /// then placed in RenderTextureOut before the no-argument trigger fires.
  /// </summary>
  [VisualLogicBlockAttribute("mipMapBias", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  [VisualLogicBlockDescriptionAttribute("Sets mipMapBias (Single) property of RenderTexture")]
  public class RenderTexturemipMapBiasSet : LogicBlock {

    public Variable RenderTextureIn;

    public Variable mipMapBiasIn;

    public Variable RenderTextureOut;

    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      bool expected = true;
      UnityEngine.RenderTexture target = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      bool condition = (target != null);
      // On a null target this branch fires "Error" without returning; the else below is what keeps
      // the write from running.
      if ((condition == false)) {
        this.errorMessage.Value = "RenderTexture is NULL";
        ActivateTrigger("Error");
      }
      else {
        // This branch always runs when reached, since the else already means condition is true and
        // expected is fixed at true.
        if ((condition == expected)) {
          target.mipMapBias = ((float)(this.mipMapBiasIn.Value));
          RenderTextureOut.Value = target;
          ActivateTrigger();
        }
      }
    }

  }

  /// <summary>
  /// Getter block that reads texelSize, which Unity reports as the reciprocal of the texture size;
  /// for a 512 by 256 texture, texelsizeOut receives (0.001953125, 0.00390625).
  /// </summary>
  [VisualLogicBlockDescriptionAttribute("Return texelSize (Vector2) property of RenderTexture")]
  [VisualLogicBlockAttribute("texelSize", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTexturetexelSizeGet : LogicBlock {

    public Variable RenderTextureIn;

    public Variable texelsizeOut;

    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      bool expected = true;
      UnityEngine.RenderTexture target = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      bool condition = (target != null);
      if ((condition == false)) {
        this.errorMessage.Value = "RenderTexture is NULL";
        ActivateTrigger("Error");
      }
      else {
        if ((condition == expected)) {
          this.texelsizeOut.Value = target.texelSize;
          ActivateTrigger();
        }
      }
    }

  }

  /// <summary>
  /// Getter block for the name inherited from UnityEngine.Object; a null or wrong-typed input goes
  /// to "Error" and leaves nameOut as it was.
  /// </summary>
  [System.ObsoleteAttribute()]
  [VisualLogicBlockDescriptionAttribute("Return name (String) property of RenderTexture")]
  [VisualLogicBlockAttribute("name", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTexturenameGet : LogicBlock {

    public Variable RenderTextureIn;

    public Variable nameOut;

    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      bool expected = true;
      UnityEngine.RenderTexture target = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      bool condition = (target != null);
      if ((condition == false)) {
        this.errorMessage.Value = "RenderTexture is NULL";
        ActivateTrigger("Error");
      }
      else {
        if ((condition == expected)) {
          this.nameOut.Value = target.name;
          ActivateTrigger();
        }
      }
    }

  }

  /// <summary>
  /// Setter block for name: the value from nameIn is cast with (string), so a null nameIn passes
  /// the cast as null, and the renamed target is forwarded in RenderTextureOut.
  /// </summary>
  [System.ObsoleteAttribute()]
  [VisualLogicBlockAttribute("name", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  [VisualLogicBlockDescriptionAttribute("Sets name (String) property of RenderTexture")]
  public class RenderTexturenameSet : LogicBlock {

    public Variable RenderTextureIn;

    public Variable nameIn;

    public Variable RenderTextureOut;

    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      bool expected = true;
      UnityEngine.RenderTexture target = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      bool condition = (target != null);
      if ((condition == false)) {
        this.errorMessage.Value = "RenderTexture is NULL";
        ActivateTrigger("Error");
      }
      else {
        if ((condition == expected)) {
          target.name = ((string)(this.nameIn.Value));
          RenderTextureOut.Value = target;
          ActivateTrigger();
        }
      }
    }

  }

  /// <summary>
  /// Getter block for hideFlags: a valid target has its HideFlags value written to hideflagsOut
  /// before the no-argument trigger fires, and the Error path writes nothing to that output.
  /// </summary>
  [System.ObsoleteAttribute()]
  [VisualLogicBlockAttribute("hideFlags", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of RenderTexture")]
  public class RenderTexturehideFlagsGet : LogicBlock {

    public Variable RenderTextureIn;

    public Variable hideflagsOut;

    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      bool expected = true;
      UnityEngine.RenderTexture target = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      bool condition = (target != null);
      if ((condition == false)) {
        this.errorMessage.Value = "RenderTexture is NULL";
        ActivateTrigger("Error");
      }
      else {
        if ((condition == expected)) {
          this.hideflagsOut.Value = target.hideFlags;
          ActivateTrigger();
        }
      }
    }

  }

  /// <summary>
  /// Setter block for hideFlags: hideFlagsIn is cast to UnityEngine.HideFlags, a flags enum, so a
  /// combined value such as 9 (HideInHierarchy 1 plus NotEditable 8) is applied in one assignment.
  /// </summary>
  [System.ObsoleteAttribute()]
  [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of RenderTexture")]
  [VisualLogicBlockAttribute("hideFlags", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTexturehideFlagsSet : LogicBlock {

    public Variable RenderTextureIn;

    public Variable hideFlagsIn;

    public Variable RenderTextureOut;

    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      bool expected = true;
      UnityEngine.RenderTexture target = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      bool condition = (target != null);
      if ((condition == false)) {
        this.errorMessage.Value = "RenderTexture is NULL";
        ActivateTrigger("Error");
      }
      else {
        if ((condition == expected)) {
          target.hideFlags = ((UnityEngine.HideFlags)(this.hideFlagsIn.Value));
          RenderTextureOut.Value = target;
          ActivateTrigger();
        }
      }
    }

  }

}
