/*
 * Exposes single UnityEngine.CharacterController calls as visual logic blocks, one class per call
 * and per overload, each reading its inputs from Variable fields and writing its outputs back to
 * them. Almost every block follows the same sequence when entered. It reads the controller with an
 * as-cast and, if that yields null, writes a fixed errorMessage and fires Error. Otherwise it
 * makes the Unity call, copies each input onto its matching output, and fires the no-argument
 * trigger. CompareTag alone casts directly and branches on its boolean result instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;
  using System;
  using Obvobex.Elrivik.Runtime;

  /// <summary>
  /// Description:	CharacterController.GetComponentsInChildren()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - t (Type)
  ///  - includeInactive (Boolean)
  /// 
  /// Output parameters:
  ///  - t (Type)
  ///  - includeInactive (Boolean)
  ///  - result (Component[])
  /// </summary>
  [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponentsInChildren()

Input parameters:
 - CharacterController Instance (CharacterController)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
  [Obsolete]
  public class CharacterControllerGetComponentsInChildrenDo1 : LogicBlock {
    /// <summary>
    /// Read with an as-cast in In, so a value of any other type is treated exactly like null and
    /// leads to the Error trigger.
    /// </summary>
    public Variable CharacterControllerIn;
    /// <summary>
    /// Written only on the null-instance path, always with the same fixed text; a successful run
    /// leaves whatever it held before untouched.
    /// </summary>
    public Variable errorMessage;
    /// <summary>
    /// Cast to Type at call time; a null here is passed straight into Unity's
    /// GetComponentsInChildren.
    /// </summary>
    public Variable tIn;
    /// <summary>
    /// Set from tIn only after the Unity call returns, so a throwing call leaves the previous
    /// output in place.
    /// </summary>
    public Variable tOut;
    /// <summary>
    /// Unboxed to Boolean, so it must hold a bool; a null or other boxed type throws during the
    /// cast before Unity is called.
    /// </summary>
    public Variable includeInactiveIn;
    public Variable includeInactiveOut;
    /// <summary>
    /// Receives the Component[] returned by Unity, stored as an object.
    /// </summary>
    public Variable result;

    /// <summary>
    /// Only chains to the base constructor; all inputs arrive later through the Variable fields.
    /// </summary>
    public CharacterControllerGetComponentsInChildrenDo1() : base() {
    }

    /// <summary>
    /// Declares the two outgoing trigger names this block fires: Exit for the normal path and Error
    /// for a missing controller.
    /// </summary>
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Marks In as the block's entry point; each activation runs the whole check, call, copy and
    /// fire sequence once.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      // Unity's overloaded == also reports a destroyed controller as null, so a reference whose
      // object was destroyed takes this branch too.
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        // Returning here skips the call, the output copies and the success trigger, so only Error
        // fires for this activation.
        return;
      }
      // Example: with tIn = typeof(Collider) and includeInactive false, the search covers the
      // controller's GameObject and its active children, and the array includes the controller
      // itself because CharacterController is a Collider.
      this.result.Value = (object) CharacterControllerIn.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
      // The inputs are echoed to the outputs after the call, so downstream blocks can reuse the
      // same values without wiring back to the source.
      this.tOut.Value = this.tIn.Value;
      this.includeInactiveOut.Value = this.includeInactiveIn.Value;
      // The no-argument form continues the success path; Error has already returned above, so both
      // outcomes never fire for one entry.
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.GetComponents()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - type (Type)
  /// 
  /// Output parameters:
  ///  - type (Type)
  ///  - result (Component[])
  /// </summary>
  [VisualLogicBlockAttribute("GetComponents", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponents()

Input parameters:
 - CharacterController Instance (CharacterController)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
  [Obsolete]
  public class CharacterControllerGetComponentsDo : LogicBlock {
    /// <summary>
    /// Read with an as-cast, so a wrong type or a destroyed controller both route to Error.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    /// <summary>
    /// Cast to Type; only components on the controller's own GameObject are searched, not its
    /// children.
    /// </summary>
    public Variable typeIn;
    public Variable typeOut;
    /// <summary>
    /// Holds the Component[] from Unity; when nothing matches, Unity returns an empty array rather
    /// than null.
    /// </summary>
    public Variable result;

    public CharacterControllerGetComponentsDo() : base() {
    }

    /// <summary>
    /// Declares the same Exit and Error trigger names as the other call-wrapping blocks.
    /// </summary>
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point: null check, GetComponents call, echo of typeIn, then the success trigger.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      // The same fixed message as every other block's null path, so errorMessage does not show
      // which block failed.
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Example: with typeIn = typeof(Collider) on a GameObject that holds just this controller,
      // the result is a one-element array containing the controller.
      this.result.Value = (object) CharacterControllerIn.GetComponents((Type)typeIn.Value);
      this.typeOut.Value = this.typeIn.Value;
      // Reached only when the controller was present and GetComponents did not throw.
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.CompareTag()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - tag (String)
  /// 
  /// Output parameters:
  ///  - tag (String)
  ///  - result (Boolean)
  /// </summary>
  [VisualLogicBlockAttribute("CompareTag", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.CompareTag()

Input parameters:
 - CharacterController Instance (CharacterController)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
  [Obsolete]
  public class CharacterControllerCompareTagDo : LogicBlock {
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable tagIn;
    public Variable tagOut;
    /// <summary>
    /// Holds a boxed Boolean that is read back below to choose the outgoing trigger.
    /// </summary>
    public Variable result;

    public CharacterControllerCompareTagDo() : base() {
    }

    /// <summary>
    /// Registers TRUE and FALSE in place of Exit and Error, because this block branches on the
    /// comparison rather than reporting a missing instance.
    /// </summary>
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    /// <summary>
    /// Entry point: compare the tag, echo tagIn, then fire one of the two branches.
    /// </summary>
    [EntryTrigger]
    public void In() {
      // This is a direct cast rather than an as-cast. A value of another type throws
      // InvalidCastException, and a null value reaches CompareTag and throws there, with no Error
      // trigger involved.
      CharacterController instance = (CharacterController) CharacterControllerIn.Value;
      // Example: a controller whose GameObject is tagged "Player" gives true for tagIn "Player"
      // and false for "Enemy"; the comparison is on the exact tag string.
      result.Value = instance.CompareTag((String)tagIn.Value);
      // Echoed before branching, so both branches see tagOut already set.
      this.tagOut.Value = this.tagIn.Value;
      // The branch reads the stored result rather than a local, so it follows whatever value was
      // just written to the Variable.
      if ((Boolean)result.Value) {
        // The match case uses the no-argument trigger, while the mismatch case names FALSE
        // explicitly.
        ActivateTrigger();
      } else {
        ActivateTrigger("FALSE");
      }
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - value (Object)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  ///  - options (SendMessageOptions)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessageUpwards()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
  [Obsolete]
  public class CharacterControllerSendMessageUpwardsDo : LogicBlock {
    /// <summary>
    /// Read with an as-cast; null, destroyed or wrong-typed values send the block to Error before
    /// any message is sent.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    /// <summary>
    /// Passed through as System.Object, so any value or null can be the argument handed to the
    /// receiving method.
    /// </summary>
    public Variable valueIn;
    public Variable valueOut;
    /// <summary>
    /// Unboxed to SendMessageOptions; a null here throws during the cast, before the message is
    /// sent.
    /// </summary>
    public Variable optionsIn;
    public Variable optionsOut;
    /// <summary>
    /// Receives the controller itself, because SendMessageUpwards returns nothing.
    /// </summary>
    public Variable result;

    public CharacterControllerSendMessageUpwardsDo() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point: null check, send the message, echo all three inputs, store the controller in
    /// result, fire the success trigger.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Unity calls methodName on every MonoBehaviour of the controller's GameObject and then on
      // each ancestor. With RequireReceiver, Unity logs an error if no method receives it;
      // DontRequireReceiver stays silent.
      CharacterControllerIn.SendMessageUpwards((String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.valueOut.Value = this.valueIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      // The cast only restates the type, so result holds the same instance that came in and can
      // feed further controller blocks.
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - value (Object)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessageUpwards()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
  [Obsolete]
  public class CharacterControllerSendMessageUpwardsDo1 : LogicBlock {
    /// <summary>
    /// Same as-cast and null routing as the four-argument variant.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable valueIn;
    public Variable valueOut;
    /// <summary>
    /// Set to the incoming controller after the message is sent.
    /// </summary>
    public Variable result;

    public CharacterControllerSendMessageUpwardsDo1() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the overload without options.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Without an options argument, Unity applies its default of
      // SendMessageOptions.RequireReceiver.
      CharacterControllerIn.SendMessageUpwards((String)methodNameIn.Value, (System.Object)valueIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.valueOut.Value = this.valueIn.Value;
      // Stores the controller itself, since this call has no return value.
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessageUpwards()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
  [Obsolete]
  public class CharacterControllerSendMessageUpwardsDo2 : LogicBlock {
    /// <summary>
    /// Same as-cast and null routing as the other SendMessageUpwards blocks.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    /// <summary>
    /// Set to the incoming controller only on the success path.
    /// </summary>
    public Variable result;

    public CharacterControllerSendMessageUpwardsDo2() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the name-only overload.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Sends methodName upward with no argument value and with Unity's default options.
      CharacterControllerIn.SendMessageUpwards((String)methodNameIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      // Written after the call, so a throwing receiver leaves result unchanged.
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessageUpwards()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  [Obsolete]
  public class CharacterControllerSendMessageUpwardsDo3 : LogicBlock {
    /// <summary>
    /// Read with an as-cast; a wrong type behaves like null.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    /// <summary>
    /// Unboxed to SendMessageOptions, so it must hold that enum value; a null throws before
    /// sending.
    /// </summary>
    public Variable optionsIn;
    public Variable optionsOut;
    public Variable result;

    public CharacterControllerSendMessageUpwardsDo3() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the overload with a method name and options but no value.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Sends no argument value; options alone decide whether a missing receiver is reported.
      CharacterControllerIn.SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - value (Object)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  ///  - options (SendMessageOptions)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
  [Obsolete]
  public class CharacterControllerSendMessageDo : LogicBlock {
    /// <summary>
    /// Read with an as-cast, so a null, wrong-typed or destroyed controller goes to Error.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable valueIn;
    public Variable valueOut;
    /// <summary>
    /// Unboxed to SendMessageOptions; a null throws before the message goes out.
    /// </summary>
    public Variable optionsIn;
    public Variable optionsOut;
    /// <summary>
    /// Receives the controller itself, since SendMessage returns nothing.
    /// </summary>
    public Variable result;

    public CharacterControllerSendMessageDo() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point: null check, send, echo inputs, store the controller, fire success.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Unlike SendMessageUpwards, only the MonoBehaviours on the controller's own GameObject
      // receive methodName; parents and children are not reached.
      CharacterControllerIn.SendMessage((String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.valueOut.Value = this.valueIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      // Hands the same controller on through result so it can feed later blocks.
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - value (Object)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
  [Obsolete]
  public class CharacterControllerSendMessageDo1 : LogicBlock {
    /// <summary>
    /// Same as-cast and null routing as the other SendMessage blocks.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable valueIn;
    public Variable valueOut;
    public Variable result;

    public CharacterControllerSendMessageDo1() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the overload with a value but no options.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Without options, Unity uses RequireReceiver and logs an error when no component on the
      // GameObject handles methodName.
      CharacterControllerIn.SendMessage((String)methodNameIn.Value, (System.Object)valueIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.valueOut.Value = this.valueIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
  [Obsolete]
  public class CharacterControllerSendMessageDo2 : LogicBlock {
    /// <summary>
    /// Read with an as-cast; a wrong type is handled as null.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable result;

    public CharacterControllerSendMessageDo2() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the name-only SendMessage overload.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Sends with no argument and with Unity's default options.
      CharacterControllerIn.SendMessage((String)methodNameIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.SendMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// </summary>
  [VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  [Obsolete]
  public class CharacterControllerSendMessageDo3 : LogicBlock {
    /// <summary>
    /// Same as-cast and null routing as the other SendMessage blocks.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable optionsIn;
    public Variable optionsOut;
    public Variable result;

    public CharacterControllerSendMessageDo3() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the overload with a method name and options.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Only the controller's own GameObject is targeted, and no argument value is sent.
      CharacterControllerIn.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.BroadcastMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - parameter (Object)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - parameter (System.Object)
  ///  - options (SendMessageOptions)
  /// </summary>
  [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
  [Obsolete]
  public class CharacterControllerBroadcastMessageDo : LogicBlock {
    /// <summary>
    /// Read with an as-cast; invalid or destroyed controllers route to Error before any broadcast.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    /// <summary>
    /// Passed as System.Object to every receiver; null is allowed.
    /// </summary>
    public Variable parameterIn;
    public Variable parameterOut;
    /// <summary>
    /// Unboxed to SendMessageOptions; a null throws before the broadcast starts.
    /// </summary>
    public Variable optionsIn;
    public Variable optionsOut;
    public Variable result;

    public CharacterControllerBroadcastMessageDo() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point: null check, broadcast, echo inputs, store the controller, fire success.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // BroadcastMessage reaches the controller's GameObject and all of its children, the reverse
      // direction of SendMessageUpwards.
      CharacterControllerIn.BroadcastMessage((String)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.parameterOut.Value = this.parameterIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      // Stores the controller itself, since BroadcastMessage returns nothing.
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.BroadcastMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - parameter (Object)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - parameter (System.Object)
  /// </summary>
  [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
  [Obsolete]
  public class CharacterControllerBroadcastMessageDo1 : LogicBlock {
    /// <summary>
    /// Same as-cast and null routing as the other BroadcastMessage blocks.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable parameterIn;
    public Variable parameterOut;
    public Variable result;

    public CharacterControllerBroadcastMessageDo1() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the overload with a parameter but no options.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Without options, Unity's default RequireReceiver applies to the broadcast.
      CharacterControllerIn.BroadcastMessage((String)methodNameIn.Value, (System.Object)parameterIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.parameterOut.Value = this.parameterIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.BroadcastMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  /// </summary>
  [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
  [Obsolete]
  public class CharacterControllerBroadcastMessageDo2 : LogicBlock {
    /// <summary>
    /// Read with an as-cast; a wrong type counts as null.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable result;

    public CharacterControllerBroadcastMessageDo2() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the name-only broadcast.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Broadcasts methodName with no argument to the GameObject and its children.
      CharacterControllerIn.BroadcastMessage((String)methodNameIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.BroadcastMessage()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// </summary>
  [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  [Obsolete]
  public class CharacterControllerBroadcastMessageDo3 : LogicBlock {
    /// <summary>
    /// Same as-cast and null routing as the other BroadcastMessage blocks.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable optionsIn;
    public Variable optionsOut;
    public Variable result;

    public CharacterControllerBroadcastMessageDo3() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point for the broadcast overload with a method name and options.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // No argument value is sent; options alone decide whether a missing receiver is reported.
      CharacterControllerIn.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      this.result.Value = (CharacterController) CharacterControllerIn;
      ActivateTrigger();
    }
  }

  /// <summary>
  /// Description:	CharacterController.GetInstanceID()
  /// 
  /// Input parameters:
  ///  - CharacterController Instance (CharacterController)
  /// 
  /// Output parameters:
  ///  - result (Int32)
  /// </summary>
  [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
  [VisualLogicBlockDescriptionAttribute(@"CharacterController.GetInstanceID()

Input parameters:
 - CharacterController Instance (CharacterController)

Output parameters:
 - result (Int32)
")]
  [Obsolete]
  public class CharacterControllerGetInstanceIDDo : LogicBlock {
    /// <summary>
    /// Read with an as-cast, so only a live CharacterController reaches GetInstanceID.
    /// </summary>
    public Variable CharacterControllerIn;
    public Variable errorMessage;
    /// <summary>
    /// Holds a boxed Int32, the only output of this block, since there are no inputs to echo.
    /// </summary>
    public Variable result;

    public CharacterControllerGetInstanceIDDo() : base() {
    }

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entry point: null check, read the ID, fire success.
    /// </summary>
    [EntryTrigger]
    public void In() {
      CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
      if (CharacterControllerIn == null) {
        this.errorMessage.Value = (object) "CharacterController Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Unity's instance ID distinguishes live objects within one running session; the Int32 cast
      // matches the declared output type before boxing.
      this.result.Value = (Int32) CharacterControllerIn.GetInstanceID();
      ActivateTrigger();
    }
  }
}
