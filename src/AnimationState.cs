/*
 * Getter and setter blocks for four AnimationState properties: enabled, weight, wrapMode and time.
 * Every block fetches the state with an `as` cast and tests it against null through
 * TrackedReference's equality operator; on failure it writes a message and fires Error. On success
 * a getter boxes the property into its output. A setter casts its input, assigns it to the live
 * state and passes the same state object on through AnimationStateOut so blocks can be chained.
 * None of them calls ActivateCustomTriggers, so each activation fires only Exit or Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Reads whether the given animation state is enabled and outputs the answer as a boolean.
  /// </summary>
  [VisualLogicBlock("enabled", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
  [VisualLogicBlockDescription("Return enabled (Boolean) property of AnimationState")]
  public class AnimationStateenabledGet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable enabledOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      // A value of another type also becomes null here, so it is reported on Error as
      // "AnimationState is NULL" rather than throwing.
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      // Casting null to TrackedReference selects that type's overloaded != operator, so the test
      // follows Unity's comparison for tracked references rather than plain reference identity.
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // enabledOut receives a boxed bool and is written only on this success path.
        this.enabledOut.Value = (object) animationState.enabled;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Turns the given state on or off and forwards that same state.
  /// </summary>
  [VisualLogicBlockDescription("Sets enabled (Boolean) property of AnimationState")]
  [VisualLogicBlock("enabled", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
  public class AnimationStateenabledSet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable enabledIn;
    public Variable AnimationStateOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // enabledIn must hold a boxed bool. A null or other type throws here after the state check
        // has passed, leaving AnimationStateOut unchanged.
        animationState.enabled = (bool) this.enabledIn.Value;
        // The state refers to Unity's live object, so the change already applies; forwarding it
        // lets the next block work on the same state.
        this.AnimationStateOut.Value = (object) animationState;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Outputs the state's blend weight as a float.
  /// </summary>
  [VisualLogicBlock("weight", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
  [VisualLogicBlockDescription("Return weight (Single) property of AnimationState")]
  public class AnimationStateweightGet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable weightOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // weightOut holds a boxed float, so later blocks reading it must unbox to float, not
        // double.
        this.weightOut.Value = (object) animationState.weight;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Sets the blend weight of the state in place and forwards the state.
  /// </summary>
  [VisualLogicBlock("weight", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
  [VisualLogicBlockDescription("Sets weight (Single) property of AnimationState")]
  public class AnimationStateweightSet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable weightIn;
    public Variable AnimationStateOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // The input must be a boxed float exactly. A boxed double such as 0.5 throws
        // InvalidCastException instead of being narrowed.
        animationState.weight = (float) this.weightIn.Value;
        this.AnimationStateOut.Value = (object) animationState;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Outputs the state's WrapMode as a boxed enum value.
  /// </summary>
  [VisualLogicBlock("wrapMode", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
  [VisualLogicBlockDescription("Return wrapMode (WrapMode) property of AnimationState")]
  public class AnimationStatewrapModeGet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable wrapmodeOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // The boxed WrapMode keeps its enum type, so a later block can unbox it straight back to
        // WrapMode.
        this.wrapmodeOut.Value = (object) animationState.wrapMode;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Assigns a WrapMode to the state in place and forwards the state.
  /// </summary>
  [VisualLogicBlockDescription("Sets wrapMode (WrapMode) property of AnimationState")]
  [VisualLogicBlock("wrapMode", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
  public class AnimationStatewrapModeSet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable wrapModeIn;
    public Variable AnimationStateOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // WrapMode is a value type, so a null wrapModeIn throws here instead of reaching the Error
        // trigger.
        animationState.wrapMode = (UnityEngine.WrapMode) this.wrapModeIn.Value;
        this.AnimationStateOut.Value = (object) animationState;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Outputs the state's current playback time as a float.
  /// </summary>
  [VisualLogicBlock("time", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
  [VisualLogicBlockDescription("Return time (Single) property of AnimationState")]
  public class AnimationStatetimeGet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable timeOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // timeOut is written only after the state check passes; on Error it keeps its previous
        // value.
        this.timeOut.Value = (object) animationState.time;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Moves the state's playback time to the given value and forwards the state.
  /// </summary>
  [VisualLogicBlock("time", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
  [VisualLogicBlockDescription("Sets time (Single) property of AnimationState")]
  public class AnimationStatetimeSet : LogicBlock
  {
    public Variable AnimationStateIn;
    public Variable timeIn;
    public Variable AnimationStateOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool flag1 = true;
      UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
      bool flag2 = animationState != (UnityEngine.TrackedReference) null;
      if (!flag2)
      {
        this.errorMessage.Value = (object) "AnimationState is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        if (flag2 != flag1)
          return;
        // The exact-float rule of the weight setter applies to timeIn as well, and the new time is
        // written straight onto the live state.
        animationState.time = (float) this.timeIn.Value;
        this.AnimationStateOut.Value = (object) animationState;
        base.ActivateTrigger();
      }
    }
  }
}
