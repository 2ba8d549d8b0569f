/*
 * Wraps Unity's immediate-mode GUI scroll-view and window calls, plus GUIContent's fields,
 * properties and constructors, as visual logic blocks whose ports are Variable fields. Each block
 * with an entry trigger reads its In variables in In() and calls the matching Unity member. It
 * then copies the inputs to the Out variables so later blocks see the same values, and fires its
 * triggers. The scroll-view blocks put their downstream triggers between BeginScrollView and
 * EndScrollView, so blocks wired after them run inside the open view. The GUIContent accessor and
 * constructor blocks register an extra Error trigger. They send a null instance or a failed
 * construction there instead of to the normal exit.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Four blocks share the name "BeginScrollView" in the same category. They differ only in which
  /// overload of GUI.BeginScrollView they call and which port pairs they expose.
  /// </summary>
  [VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - result (Vector2)
")]
  public class GUIBeginScrollViewDo : LogicBlock
  {
    /// <summary>
    /// Inputs and outputs come in In/Out pairs. In() reads only the In side, and writes each Out
    /// from its In after the Unity call, so later blocks can reuse the arguments without extra
    /// wiring.
    /// </summary>
    public Variable positionIn;
    public Variable positionOut;
    public Variable scrollPositionIn;
    public Variable scrollPositionOut;
    public Variable viewRectIn;
    public Variable viewRectOut;
    /// <summary>
    /// Receives the scroll position returned by BeginScrollView. The block keeps no state between
    /// calls, so scrolling persists only if this is wired back into scrollPositionIn for the next
    /// GUI pass.
    /// </summary>
    public Variable result;

    public GUIBeginScrollViewDo()
    {
    }

    /// <summary>
    /// Only Exit is registered, with no Error path as in the GUIContent blocks, so a failed cast in
    /// In() surfaces as an exception rather than as a trigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // StackOff here and StackOn at the end enclose the whole Begin/End pair. Keep them matched
      // and in this order if steps are added or moved.
      StackOff();
       // The arguments are unboxed before BeginScrollView runs. A null Rect or Vector2 value
       // throws NullReferenceException, and a wrongly typed one throws InvalidCastException,
       // before any scroll view is opened.
       result.Value = UnityEngine.GUI.BeginScrollView((Rect)positionIn.Value,(Vector2)scrollPositionIn.Value,(Rect)viewRectIn.Value);
       positionOut.Value = positionIn.Value;
       scrollPositionOut.Value = scrollPositionIn.Value;
       viewRectOut.Value = viewRectIn.Value;
      // Downstream blocks run here, after Begin and before End, so anything they draw lands inside
      // the scroll view. Moving EndScrollView above these calls would draw them outside it.
      ActivateTrigger();
      ActivateCustomTriggers();
      // Closes the view opened above. Each BeginScrollView needs one matching EndScrollView in the
      // same GUI pass, and this block issues both itself.
      UnityEngine.GUI.EndScrollView();
      StackOn();
    }

    /// <summary>
    /// Returns true in every block here that calls ActivateCustomTriggers. The GUIContent accessor
    /// and constructor blocks neither override this nor call ActivateCustomTriggers.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - result (Vector2)
")]
  public class GUIBeginScrollViewDo1 : LogicBlock
  {
    public Variable positionIn;
    public Variable positionOut;
    public Variable scrollPositionIn;
    public Variable scrollPositionOut;
    public Variable viewRectIn;
    public Variable viewRectOut;
    public Variable alwaysShowHorizontalIn;
    public Variable alwaysShowHorizontalOut;
    public Variable alwaysShowVerticalIn;
    public Variable alwaysShowVerticalOut;
    public Variable result;

    public GUIBeginScrollViewDo1()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      StackOff();
       // The two flags are unboxed with (bool), so they must hold a boxed bool. An int such as 1
       // would throw InvalidCastException rather than count as true.
       result.Value = UnityEngine.GUI.BeginScrollView((Rect)positionIn.Value,(Vector2)scrollPositionIn.Value,(Rect)viewRectIn.Value,(bool)alwaysShowHorizontalIn.Value,(bool)alwaysShowVerticalIn.Value);
       positionOut.Value = positionIn.Value;
       scrollPositionOut.Value = scrollPositionIn.Value;
       viewRectOut.Value = viewRectIn.Value;
       alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
       alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
      UnityEngine.GUI.EndScrollView();
      StackOn();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - result (Vector2)
")]
  public class GUIBeginScrollViewDo2 : LogicBlock
  {
    public Variable positionIn;
    public Variable positionOut;
    public Variable scrollPositionIn;
    public Variable scrollPositionOut;
    public Variable viewRectIn;
    public Variable viewRectOut;
    public Variable horizontalScrollbarIn;
    public Variable horizontalScrollbarOut;
    public Variable verticalScrollbarIn;
    public Variable verticalScrollbarOut;
    public Variable result;

    public GUIBeginScrollViewDo2()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      StackOff();
       // The GUIStyle casts are reference casts, so a null style is passed to Unity as null, while
       // a non-GUIStyle object throws InvalidCastException.
       result.Value = UnityEngine.GUI.BeginScrollView((Rect)positionIn.Value,(Vector2)scrollPositionIn.Value,(Rect)viewRectIn.Value,(GUIStyle)horizontalScrollbarIn.Value,(GUIStyle)verticalScrollbarIn.Value);
       positionOut.Value = positionIn.Value;
       scrollPositionOut.Value = scrollPositionIn.Value;
       viewRectOut.Value = viewRectIn.Value;
       horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
       verticalScrollbarOut.Value = verticalScrollbarIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
      UnityEngine.GUI.EndScrollView();
      StackOn();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.BeginScrollView()

Input parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)

Output parameters:
 - position (Rect)
 - scrollPosition (Vector2)
 - viewRect (Rect)
 - alwaysShowHorizontal (Boolean)
 - alwaysShowVertical (Boolean)
 - horizontalScrollbar (GUIStyle)
 - verticalScrollbar (GUIStyle)
 - result (Vector2)
")]
  public class GUIBeginScrollViewDo3 : LogicBlock
  {
    public Variable positionIn;
    public Variable positionOut;
    public Variable scrollPositionIn;
    public Variable scrollPositionOut;
    public Variable viewRectIn;
    public Variable viewRectOut;
    public Variable alwaysShowHorizontalIn;
    public Variable alwaysShowHorizontalOut;
    public Variable alwaysShowVerticalIn;
    public Variable alwaysShowVerticalOut;
    public Variable horizontalScrollbarIn;
    public Variable horizontalScrollbarOut;
    public Variable verticalScrollbarIn;
    public Variable verticalScrollbarOut;
    public Variable result;

    public GUIBeginScrollViewDo3()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      StackOff();
       // Combines both earlier overloads: the flags need boxed bools and the style slots accept
       // null. The same Begin, triggers, End order applies.
       result.Value = UnityEngine.GUI.BeginScrollView((Rect)positionIn.Value,(Vector2)scrollPositionIn.Value,(Rect)viewRectIn.Value,(bool)alwaysShowHorizontalIn.Value,(bool)alwaysShowVerticalIn.Value,(GUIStyle)horizontalScrollbarIn.Value,(GUIStyle)verticalScrollbarIn.Value);
       positionOut.Value = positionIn.Value;
       scrollPositionOut.Value = scrollPositionIn.Value;
       viewRectOut.Value = viewRectIn.Value;
       alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
       alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
       horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
       verticalScrollbarOut.Value = verticalScrollbarIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
      UnityEngine.GUI.EndScrollView();
      StackOn();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("ScrollTo", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.ScrollTo()

Input parameters:
 - position (Rect)

Output parameters:
 - position (Rect)
")]
  public class GUIScrollToDo : LogicBlock
  {
    public Variable positionIn;
    public Variable positionOut;

    public GUIScrollToDo()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // Opens and closes no view itself. ScrollTo acts on the scroll views that enclose the
       // current GUI position, so this block is wired downstream of a BeginScrollView block, whose
       // triggers fire before its EndScrollView.
       UnityEngine.GUI.ScrollTo((Rect)positionIn.Value);
       positionOut.Value = positionIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("DragWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.DragWindow()

Input parameters:
 - position (Rect)

Output parameters:
 - position (Rect)
")]
  public class GUIDragWindowDo : LogicBlock
  {
    public Variable positionIn;
    public Variable positionOut;

    public GUIDragWindowDo()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // Opens and closes nothing. It acts on the window whose GUI is being drawn when In() runs,
       // so it is reached from blocks running inside a window's drawing.
       UnityEngine.GUI.DragWindow((Rect)positionIn.Value);
       positionOut.Value = positionIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("DragWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.DragWindow()

")]
  public class GUIDragWindowDo1 : LogicBlock
  {
    public GUIDragWindowDo1()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // The parameterless overload needs no arguments, so this block declares no ports and only
       // forwards control.
       UnityEngine.GUI.DragWindow();
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("BringWindowToFront", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.BringWindowToFront()

Input parameters:
 - windowID (Int32)

Output parameters:
 - windowID (Int32)
")]
  public class GUIBringWindowToFrontDo : LogicBlock
  {
    public Variable windowIDIn;
    public Variable windowIDOut;

    public GUIBringWindowToFrontDo()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // The ID is unboxed with (int), so the Variable must hold a boxed Int32. A boxed long or
       // float holding 3 would throw InvalidCastException instead of converting.
       UnityEngine.GUI.BringWindowToFront((int)windowIDIn.Value);
       windowIDOut.Value = windowIDIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("BringWindowToBack", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.BringWindowToBack()

Input parameters:
 - windowID (Int32)

Output parameters:
 - windowID (Int32)
")]
  public class GUIBringWindowToBackDo : LogicBlock
  {
    public Variable windowIDIn;
    public Variable windowIDOut;

    public GUIBringWindowToBackDo()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // Same Int32 unboxing rule as the bring-to-front block. The ID is passed through unchanged
       // afterwards.
       UnityEngine.GUI.BringWindowToBack((int)windowIDIn.Value);
       windowIDOut.Value = windowIDIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("FocusWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.FocusWindow()

Input parameters:
 - windowID (Int32)

Output parameters:
 - windowID (Int32)
")]
  public class GUIFocusWindowDo : LogicBlock
  {
    public Variable windowIDIn;
    public Variable windowIDOut;

    public GUIFocusWindowDo()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // As in the other window blocks, the Out port echoes the ID after the call, so several
       // window blocks can be chained from one ID source.
       UnityEngine.GUI.FocusWindow((int)windowIDIn.Value);
       windowIDOut.Value = windowIDIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("UnfocusWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
  [VisualLogicBlockDescription(@"GUI.UnfocusWindow()

")]
  public class GUIUnfocusWindowDo : LogicBlock
  {
    public GUIUnfocusWindowDo()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // UnfocusWindow takes no argument, so this block has no ports and only forwards control.
       UnityEngine.GUI.UnfocusWindow();
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("none", "UnityEngine/GUIContent", ParentName = "GUIContent Get")]
  [VisualLogicBlockDescription(@"Return none (GUIContent) field of GUIContent")]
  public class GUIContentnoneGet : LogicBlock
  {
    /// <summary>
    /// There is no entry trigger: the value is produced on demand through this delegate, which is
    /// looked up by its name string. Renaming noneOut_onGetValue without updating the string would
    /// break the read.
    /// </summary>
    [ParameterEvents(OnGetValueDelegate = "noneOut_onGetValue")]
    public Variable none;
    public GUIContentnoneGet()
    {
    }

    public void noneOut_onGetValue(VariableEventArgs args)
    {
      // Reads the static on every port read, so a later GUIContentnoneSet is reflected by the
      // following reads.
      args.variableValue = UnityEngine.GUIContent.none;
    }
  }

  [VisualLogicBlock("none", "UnityEngine/GUIContent", ParentName = "GUIContent Set")]
  [VisualLogicBlockDescription(@"Sets none (GUIContent) field of GUIContent")]
  public class GUIContentnoneSet : LogicBlock
  {
    public Variable none;

    public GUIContentnoneSet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
       // Assigns a static shared by the whole process, so every later reader of GUIContent.none,
       // including the Get block above, sees the new instance. Because the cast is a reference
       // cast, a null Variable value is stored as null.
       UnityEngine.GUIContent.none = (UnityEngine.GUIContent)none.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("text", "UnityEngine/GUIContent", ParentName = "GUIContent Get")]
  [VisualLogicBlockDescription(@"Return text (String) property of GUIContent")]
  public class GUIContenttextGet : LogicBlock
  {
    /// <summary>
    /// GUIContentIn holds the instance to read. errorMessage is written only on the Error path, so
    /// after a success it keeps whatever message it held before.
    /// </summary>
    public Variable GUIContentIn;
    public Variable textOut;
    public Variable errorMessage;
    public GUIContenttextGet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // "as" yields null both for a null value and for an object that is not a GUIContent. Both
      // cases take the Error path with the same message.
      var o = GUIContentIn.Value as UnityEngine.GUIContent;
      if (o != null)
      {
        textOut.Value = o.text;
        // The unnamed ActivateTrigger() marks success, and "Error" is the other registered output.
        ActivateTrigger();
      }
      else
      {
        errorMessage.Value = "GUIContent is NULL";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("text", "UnityEngine/GUIContent", ParentName = "GUIContent Set")]
  [VisualLogicBlockDescription(@"Sets text (String) property of GUIContent")]
  public class GUIContenttextSet : LogicBlock
  {
    public Variable GUIContentIn;
    public Variable textIn;
    public Variable GUIContentOut;
    public Variable errorMessage;
    public GUIContenttextSet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      var o = GUIContentIn.Value as UnityEngine.GUIContent;
      if (o != null)
      {
        // Writes text on the object read from GUIContentIn itself, so any other reference to that
        // GUIContent sees the change. A non-string value throws InvalidCastException here, which
        // is not routed to Error.
        o.text = (string)textIn.Value;
        // Out is set only after the write succeeds, so on the Error path GUIContentOut keeps its
        // earlier value.
        GUIContentOut.Value = o;
        ActivateTrigger();
      }
      else
      {
        errorMessage.Value = "GUIContent is NULL";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("image", "UnityEngine/GUIContent", ParentName = "GUIContent Get")]
  [VisualLogicBlockDescription(@"Return image (Texture) property of GUIContent")]
  public class GUIContentimageGet : LogicBlock
  {
    public Variable GUIContentIn;
    public Variable imageOut;
    public Variable errorMessage;
    public GUIContentimageGet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      var o = GUIContentIn.Value as UnityEngine.GUIContent;
      if (o != null)
      {
        // A valid GUIContent with no image still takes the success trigger, with null in imageOut.
        // Only a missing GUIContent goes to Error.
        imageOut.Value = o.image;
        ActivateTrigger();
      }
      else
      {
        errorMessage.Value = "GUIContent is NULL";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("image", "UnityEngine/GUIContent", ParentName = "GUIContent Set")]
  [VisualLogicBlockDescription(@"Sets image (Texture) property of GUIContent")]
  public class GUIContentimageSet : LogicBlock
  {
    public Variable GUIContentIn;
    public Variable imageIn;
    public Variable GUIContentOut;
    public Variable errorMessage;
    public GUIContentimageSet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      var o = GUIContentIn.Value as UnityEngine.GUIContent;
      if (o != null)
      {
        // Reference cast: a null imageIn clears the image, while a non-Texture object throws
        // InvalidCastException outside the Error path.
        o.image = (UnityEngine.Texture)imageIn.Value;
        GUIContentOut.Value = o;
        ActivateTrigger();
      }
      else
      {
        errorMessage.Value = "GUIContent is NULL";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("tooltip", "UnityEngine/GUIContent", ParentName = "GUIContent Get")]
  [VisualLogicBlockDescription(@"Return tooltip (String) property of GUIContent")]
  public class GUIContenttooltipGet : LogicBlock
  {
    public Variable GUIContentIn;
    public Variable tooltipOut;
    public Variable errorMessage;
    public GUIContenttooltipGet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      var o = GUIContentIn.Value as UnityEngine.GUIContent;
      if (o != null)
      {
        // Same handling as the text and image getters: only the GUIContent itself is checked, so a
        // null tooltip is passed on as a normal result.
        tooltipOut.Value = o.tooltip;
        ActivateTrigger();
      }
      else
      {
        errorMessage.Value = "GUIContent is NULL";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("tooltip", "UnityEngine/GUIContent", ParentName = "GUIContent Set")]
  [VisualLogicBlockDescription(@"Sets tooltip (String) property of GUIContent")]
  public class GUIContenttooltipSet : LogicBlock
  {
    public Variable GUIContentIn;
    public Variable tooltipIn;
    public Variable GUIContentOut;
    public Variable errorMessage;
    public GUIContenttooltipSet()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      var o = GUIContentIn.Value as UnityEngine.GUIContent;
      if (o != null)
      {
        // Same in-place write as the text setter. A null tooltipIn is cast and assigned as null.
        o.tooltip = (string)tooltipIn.Value;
        GUIContentOut.Value = o;
        ActivateTrigger();
      }
      else
      {
        errorMessage.Value = "GUIContent is NULL";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
  [VisualLogicBlockDescription(@"GUIContent Constructor

Output parameters:
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
  public class GUIContentConstructor : LogicBlock
  {
    /// <summary>
    /// result is written only when construction succeeds, so after an Error it keeps its previous
    /// value.
    /// </summary>
    public Variable result;
    public Variable errorMessage;
    public GUIContentConstructor()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The try covers both the constructor and ActivateTrigger, so any exception thrown while the
      // success trigger runs also lands in the catch and fires Error.
      try
      {
        result.Value = new UnityEngine.GUIContent();
        ActivateTrigger();
      }
      catch
      {
        // The exception object is discarded, and only this fixed message reaches errorMessage.
        errorMessage.Value = "Object creation error!";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
  [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - text (String)

Output parameters:
 - text (String)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
  public class GUIContentConstructor1 : LogicBlock
  {
    public Variable textIn;
    public Variable textOut;
    public Variable result;
    public Variable errorMessage;
    public GUIContentConstructor1()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      try
      {
        // A null textIn becomes a null string and still reaches the constructor. A non-string
        // value throws InvalidCastException, which the catch turns into the Error trigger rather
        // than letting it escape as the setter blocks do.
        result.Value = new UnityEngine.GUIContent((string)textIn.Value);
        // textOut is written only after construction succeeds, so on the Error path it keeps its
        // earlier value.
        textOut.Value = textIn.Value;
        ActivateTrigger();
      }
      catch
      {
        errorMessage.Value = "Object creation error!";
        ActivateTrigger("Error");
      }
    }
  }

  [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
  [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - image (Texture)

Output parameters:
 - image (Texture)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
  public class GUIContentConstructor2 : LogicBlock
  {
    public Variable imageIn;
    public Variable imageOut;
    public Variable result;
    public Variable errorMessage;
    public GUIContentConstructor2()
    {
    }

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      try
      {
        // Same pattern with a Texture: the reference cast lets null through to the constructor,
        // and any cast or construction exception goes to Error with imageOut left unchanged.
        result.Value = new UnityEngine.GUIContent((UnityEngine.Texture)imageIn.Value);
        imageOut.Value = imageIn.Value;
        ActivateTrigger();
      }
      catch
      {
        errorMessage.Value = "Object creation error!";
        ActivateTrigger("Error");
      }
    }
  }
}
