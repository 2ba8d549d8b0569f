/*
 * Wraps UnityEngine.AnimationCurve calls as visual logic blocks: the Linear and EaseInOut
 * factories, Evaluate, the key edits AddKey, MoveKey, RemoveKey and SmoothTangents, and two
 * constructors. When In fires, a block reads its Variable inputs, calls Unity, writes result and
 * copies its non-curve inputs to their Out twins so later blocks can reuse them. Blocks that take
 * a curve first try an `as` cast and send a missing or mistyped curve to the Error trigger with a
 * message, while the constructors catch exceptions instead. Inputs are unboxed directly, so a
 * wrongly typed boxed value throws rather than converting.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Builds a straight-line curve between two keyframes. For example, timeStart 0, valueStart 0,
  /// timeEnd 1 and valueEnd 10 give a curve that evaluates to 5 at time 0.5.
  /// </summary>
  [VisualLogicBlockDescription("AnimationCurve.Linear()\r\n\r\nInput parameters:\r\n - timeStart (Single)\r\n - valueStart (Single)\r\n - timeEnd (Single)\r\n - valueEnd (Single)\r\n\r\nOutput parameters:\r\n - timeStart (Single)\r\n - valueStart (Single)\r\n - timeEnd (Single)\r\n - valueEnd (Single)\r\n - result (AnimationCurve)\r\n")]
  [VisualLogicBlock("Linear", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  public class AnimationCurveLinearDo : LogicBlock
  {
    /// <summary>
    /// Returning true opts this block into custom triggers, which In fires through
    /// ActivateCustomTriggers right after the Exit trigger.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }

    /// <summary>
    /// Each In field is read once per activation, and its Out twin receives the same boxed value
    /// after the curve is built.
    /// </summary>
    public Variable timeStartIn;
    public Variable timeStartOut;
    public Variable valueStartIn;
    public Variable valueStartOut;
    public Variable timeEndIn;
    public Variable timeEndOut;
    public Variable valueEndIn;
    public Variable valueEndOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // The casts unbox exactly, so each input must hold a float. A boxed int such as 1 throws
      // InvalidCastException here, before any output is written or any trigger fires.
      this.result.Value = (object) UnityEngine.AnimationCurve.Linear((float) this.timeStartIn.Value, (float) this.valueStartIn.Value, (float) this.timeEndIn.Value, (float) this.valueEndIn.Value);
      this.timeStartOut.Value = this.timeStartIn.Value;
      this.valueStartOut.Value = this.valueStartIn.Value;
      this.timeEndOut.Value = this.timeEndIn.Value;
      this.valueEndOut.Value = this.valueEndIn.Value;
      // All outputs are written before any trigger fires, so blocks downstream of Exit read this
      // activation's values.
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }
  }

  /// <summary>
  /// Same ports and flow as the Linear block, but the end keys get flat tangents. The value
  /// therefore eases out of valueStart and into valueEnd instead of changing at a constant rate.
  /// </summary>
  [VisualLogicBlockDescription("AnimationCurve.EaseInOut()\r\n\r\nInput parameters:\r\n - timeStart (Single)\r\n - valueStart (Single)\r\n - timeEnd (Single)\r\n - valueEnd (Single)\r\n\r\nOutput parameters:\r\n - timeStart (Single)\r\n - valueStart (Single)\r\n - timeEnd (Single)\r\n - valueEnd (Single)\r\n - result (AnimationCurve)\r\n")]
  [VisualLogicBlock("EaseInOut", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  public class AnimationCurveEaseInOutDo : LogicBlock
  {
    public override bool GetUseCustomTriggers()
    {
      return true;
    }

    public Variable timeStartIn;
    public Variable timeStartOut;
    public Variable valueStartIn;
    public Variable valueStartOut;
    public Variable timeEndIn;
    public Variable timeEndOut;
    public Variable valueEndIn;
    public Variable valueEndOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // The casts behave as in the Linear block: a non-float input throws before any output is
      // set.
      this.result.Value = (object) UnityEngine.AnimationCurve.EaseInOut((float) this.timeStartIn.Value, (float) this.valueStartIn.Value, (float) this.timeEndIn.Value, (float) this.valueEndIn.Value);
      this.timeStartOut.Value = this.timeStartIn.Value;
      this.valueStartOut.Value = this.valueStartIn.Value;
      this.timeEndOut.Value = this.timeEndIn.Value;
      this.valueEndOut.Value = this.valueEndIn.Value;
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }
  }

  /// <summary>
  /// Samples an existing curve at one time and outputs the value. It does not call
  /// ActivateCustomTriggers, so only Exit or Error fires.
  /// </summary>
  [VisualLogicBlock("Evaluate", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  [VisualLogicBlockDescription("AnimationCurve.Evaluate()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - time (Single)\r\n\r\nOutput parameters:\r\n - time (Single)\r\n - result (Single)\r\n")]
  public class AnimationCurveEvaluateDo : LogicBlock
  {
    public Variable AnimationCurveIn;
    /// <summary>
    /// Holds the message written when the curve input is not an AnimationCurve; it is left
    /// untouched on success.
    /// </summary>
    public Variable errorMessage;
    public Variable timeIn;
    public Variable timeOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The `as` cast yields null both for an empty input and for a value of another type. Both
      // cases therefore end up on the Error trigger instead of throwing.
      UnityEngine.AnimationCurve animationCurve = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
      if ((object) animationCurve == null)
      {
        this.errorMessage.Value = (object) "AnimationCurve Instance is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        // The result is only written on success. After an Error activation, result and timeOut
        // keep whatever values they held before.
        this.result.Value = (object) animationCurve.Evaluate((float) this.timeIn.Value);
        this.timeOut.Value = this.timeIn.Value;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Inserts a key at the given time and value into the supplied curve, changing that curve in
  /// place, and outputs the index Unity returns.
  /// </summary>
  [VisualLogicBlockDescription("AnimationCurve.AddKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - time (Single)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - time (Single)\r\n - value (Single)\r\n - result (Int32)\r\n")]
  [VisualLogicBlock("AddKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  public class AnimationCurveAddKeyDo : LogicBlock
  {
    public Variable AnimationCurveIn;
    public Variable errorMessage;
    public Variable timeIn;
    public Variable timeOut;
    public Variable valueIn;
    public Variable valueOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.AnimationCurve animationCurve = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
      if ((object) animationCurve == null)
      {
        this.errorMessage.Value = (object) "AnimationCurve Instance is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        // AddKey returns the new key's index, or -1 when a key already exists at that time, so a
        // result of -1 means the curve was left unchanged.
        this.result.Value = (object) animationCurve.AddKey((float) this.timeIn.Value, (float) this.valueIn.Value);
        this.timeOut.Value = this.timeIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Keyframe overload of AddKey, listed under the same "AddKey" label. It takes a whole keyframe,
  /// so the tangents stored in it reach the curve as well.
  /// </summary>
  [VisualLogicBlock("AddKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  [VisualLogicBlockDescription("AnimationCurve.AddKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - key (Keyframe)\r\n\r\nOutput parameters:\r\n - key (Keyframe)\r\n - result (Int32)\r\n")]
  public class AnimationCurveAddKeyDo1 : LogicBlock
  {
    public Variable AnimationCurveIn;
    public Variable errorMessage;
    public Variable keyIn;
    public Variable keyOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.AnimationCurve animationCurve = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
      if ((object) animationCurve == null)
      {
        this.errorMessage.Value = (object) "AnimationCurve Instance is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        // Keyframe is a struct, so unboxing a null keyIn throws here rather than reaching the
        // Error trigger, which covers only a missing curve.
        this.result.Value = (object) animationCurve.AddKey((UnityEngine.Keyframe) this.keyIn.Value);
        this.keyOut.Value = this.keyIn.Value;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Replaces the key at index with the given keyframe and outputs the index Unity reports for that
  /// key after the move.
  /// </summary>
  [VisualLogicBlock("MoveKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  [VisualLogicBlockDescription("AnimationCurve.MoveKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n - key (Keyframe)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - key (Keyframe)\r\n - result (Int32)\r\n")]
  public class AnimationCurveMoveKeyDo : LogicBlock
  {
    public Variable AnimationCurveIn;
    public Variable errorMessage;
    public Variable indexIn;
    public Variable indexOut;
    public Variable keyIn;
    public Variable keyOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.AnimationCurve animationCurve = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
      if ((object) animationCurve == null)
      {
        this.errorMessage.Value = (object) "AnimationCurve Instance is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        // Both casts unbox exactly: index must be a boxed int and key a boxed Keyframe. Otherwise
        // this line throws and no output changes.
        this.result.Value = (object) animationCurve.MoveKey((int) this.indexIn.Value, (UnityEngine.Keyframe) this.keyIn.Value);
        this.indexOut.Value = this.indexIn.Value;
        this.keyOut.Value = this.keyIn.Value;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Deletes the key at index from the supplied curve in place. Unity returns nothing here, so
  /// result is set to the curve itself.
  /// </summary>
  [VisualLogicBlock("RemoveKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  [VisualLogicBlockDescription("AnimationCurve.RemoveKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
  public class AnimationCurveRemoveKeyDo : LogicBlock
  {
    public Variable AnimationCurveIn;
    public Variable errorMessage;
    public Variable indexIn;
    public Variable indexOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.AnimationCurve animationCurve = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
      if ((object) animationCurve == null)
      {
        this.errorMessage.Value = (object) "AnimationCurve Instance is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        animationCurve.RemoveKey((int) this.indexIn.Value);
        this.indexOut.Value = this.indexIn.Value;
        // Because result holds the same curve reference as the input, downstream blocks reading
        // either one see the key already removed.
        this.result.Value = (object) animationCurve;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Recomputes the tangents of the key at index using weight, editing the curve in place, and
  /// passes the same curve on through result.
  /// </summary>
  [VisualLogicBlock("SmoothTangents", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
  [VisualLogicBlockDescription("AnimationCurve.SmoothTangents()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n - weight (Single)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - weight (Single)\r\n")]
  public class AnimationCurveSmoothTangentsDo : LogicBlock
  {
    public Variable AnimationCurveIn;
    public Variable errorMessage;
    public Variable indexIn;
    public Variable indexOut;
    public Variable weightIn;
    public Variable weightOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.AnimationCurve animationCurve = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
      if ((object) animationCurve == null)
      {
        this.errorMessage.Value = (object) "AnimationCurve Instance is NULL";
        base.ActivateTrigger("Error");
      }
      else
      {
        // SmoothTangents returns nothing, so, as with RemoveKey, the curve itself is what goes out
        // on result.
        animationCurve.SmoothTangents((int) this.indexIn.Value, (float) this.weightIn.Value);
        this.indexOut.Value = this.indexIn.Value;
        this.weightOut.Value = this.weightIn.Value;
        this.result.Value = (object) animationCurve;
        base.ActivateTrigger();
      }
    }
  }

  /// <summary>
  /// Creates a new curve from a Keyframe array. With no curve input there is nothing to null-check,
  /// so failures are handled by try/catch instead.
  /// </summary>
  [VisualLogicBlock("Instance", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Create")]
  [VisualLogicBlockDescription("AnimationCurve Constructor\r\n\r\nInput parameters:\r\n - keys (Keyframe[])\r\n\r\nOutput parameters:\r\n - keys (Keyframe[])\r\n - result (Instance of AnimationCurve)\r\n - errorMessage (String)\r\n")]
  public class AnimationCurveConstructor : LogicBlock
  {
    public Variable keysIn;
    public Variable keysOut;
    public Variable result;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      try
      {
        // A keysIn value that is not a Keyframe[] makes this cast throw, and the catch turns that
        // into the Error trigger.
        this.result.Value = (object) new UnityEngine.AnimationCurve((UnityEngine.Keyframe[]) this.keysIn.Value);
        this.keysOut.Value = this.keysIn.Value;
        // ActivateTrigger sits inside the try, so an exception it raises is also caught and
        // reported on Error with the same message.
        base.ActivateTrigger();
      }
      catch
      {
        // The caught exception is discarded, so every failure yields the same fixed text.
        this.errorMessage.Value = (object) "Object creation error!";
        base.ActivateTrigger("Error");
      }
    }
  }

  /// <summary>
  /// Parameterless variant under the same "Instance" label that produces a curve with no keys. Its
  /// ports and error path match the array version.
  /// </summary>
  [VisualLogicBlock("Instance", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Create")]
  [VisualLogicBlockDescription("AnimationCurve Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AnimationCurve)\r\n - errorMessage (String)\r\n")]
  public class AnimationCurveConstructor1 : LogicBlock
  {
    public Variable result;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      try
      {
        this.result.Value = (object) new UnityEngine.AnimationCurve();
        base.ActivateTrigger();
      }
      catch
      {
        this.errorMessage.Value = (object) "Object creation error!";
        base.ActivateTrigger("Error");
      }
    }
  }
}
