/*
 * Wraps UnityEngine.GUILayout and GUILayoutUtility calls as visual logic blocks, one LogicBlock
 * subclass per call or overload, each given a display name and category by its attributes. Each
 * block does its work in an In method marked as the entry trigger. In unboxes the input Variables
 * to the types the Unity call expects, stores any return value in result, copies each input to its
 * matching output, then fires ActivateTrigger and ActivateCustomTriggers. The scroll view and
 * group blocks also make the matching end call after the triggers, with StackOff and StackOn
 * around the whole sequence, so the triggered work runs inside the opened region. GUILayout calls
 * belong to Unity's OnGUI pass, so these blocks only make sense when In runs during that pass.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Base BeginScrollView block, taking only a scroll position and layout options; the six
    /// numbered classes below share its display name and category and differ only in the overload
    /// parameters they expose.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo : LogicBlock
    {

        /// <summary>
        /// Must hold a boxed Vector2 when In runs; a null or any other type throws
        /// InvalidCastException at the unboxing cast, before any output is written.
        /// </summary>
        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Receives the Vector2 returned by BeginScrollView, which is the scroll position after
        /// this frame's input. scrollPositionOut only echoes the input, so carrying the scrolled
        /// position forward means feeding result, not scrollPositionOut, back into
        /// scrollPositionIn.
        /// </summary>
        public Variable result;
        /// <summary>
        /// Registers the block's single named output trigger; every block in the file registers one
        /// trigger, always called Exit.
        /// </summary>
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// StackOff comes before the scroll view opens and StackOn only after it closes, so
			// this pair encloses the Begin/End pair rather than sitting inside it.
			this.StackOff ();
			// With a scrollPositionIn of (0, 50), the view opens scrolled 50 pixels down, and the
			// returned position can differ once the user drags or uses the wheel this frame.
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (UnityEngine.GUILayoutOption[])this.optionsIn.Value);
			// Outputs are written before any trigger fires, so blocks run by the triggers can
			// already read them.
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			// Whatever the Exit and custom triggers run before they return happens between
			// BeginScrollView and EndScrollView, so GUILayout controls drawn by those blocks land
			// inside the scroll area.
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			// Closes the view opened above. No try/finally wraps the triggers, so an exception
			// raised during them means neither this call nor StackOn runs.
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        /// <summary>
        /// Returns true in every block here, consistent with each In method calling
        /// ActivateCustomTriggers after ActivateTrigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Overload adding two flags that keep the horizontal and vertical scrollbars visible even when
    /// the content fits.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo1 : LogicBlock
    {

        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        /// <summary>
        /// Unboxed with (bool); a null or non-bool value throws, so both flags need an explicit
        /// true or false.
        /// </summary>
        public Variable alwaysShowHorizontalIn;
        public Variable alwaysShowHorizontalOut;
        public Variable alwaysShowVerticalIn;
        public Variable alwaysShowVerticalOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			// The two flags follow the position and come before the options, matching the
			// parameter order of the Unity overload.
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (bool)this.alwaysShowHorizontalIn.Value, (bool)this.alwaysShowVerticalIn.Value, (UnityEngine.GUILayoutOption[])this.optionsIn.Value);
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.alwaysShowHorizontalOut.Value = this.alwaysShowHorizontalIn.Value;
			this.alwaysShowVerticalOut.Value = this.alwaysShowVerticalIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Overload that takes a separate GUIStyle for the horizontal and the vertical scrollbar.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo2 : LogicBlock
    {

        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        /// <summary>
        /// Cast with a reference conversion, so a null passes straight through to Unity, while an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public Variable horizontalScrollbarIn;
        public Variable horizontalScrollbarOut;
        public Variable verticalScrollbarIn;
        public Variable verticalScrollbarOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (UnityEngine.GUIStyle)this.horizontalScrollbarIn.Value, (UnityEngine.GUIStyle)this.verticalScrollbarIn.Value, (UnityEngine.GUILayoutOption[])this.optionsIn.Value);
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.horizontalScrollbarOut.Value = this.horizontalScrollbarIn.Value;
			this.verticalScrollbarOut.Value = this.verticalScrollbarIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// The only scroll view block here without an options input; it takes a single GUIStyle for the
    /// view itself.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - style (GUIStyle)\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo3 : LogicBlock
    {

        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        public Variable styleIn;
        public Variable styleOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			// Calls the style overload with no params arguments, which passes an empty options
			// array, so no width or height options constrain the view.
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value);
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.styleOut.Value = this.styleIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Same style input as the previous block, plus a layout options array.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo4 : LogicBlock
    {

        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        public Variable styleIn;
        public Variable styleOut;
        /// <summary>
        /// Holds a GUILayoutOption[]. A single option produced by the Width or Height blocks below
        /// must be placed in an array before it fits here.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value, (UnityEngine.GUILayoutOption[])this.optionsIn.Value);
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.styleOut.Value = this.styleIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Combines the visibility flags with per-axis scrollbar styles.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo5 : LogicBlock
    {

        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        public Variable alwaysShowHorizontalIn;
        public Variable alwaysShowHorizontalOut;
        public Variable alwaysShowVerticalIn;
        public Variable alwaysShowVerticalOut;
        public Variable horizontalScrollbarIn;
        public Variable horizontalScrollbarOut;
        public Variable verticalScrollbarIn;
        public Variable verticalScrollbarOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			// Six arguments in Unity's order: position, horizontal flag, vertical flag, horizontal
			// style, vertical style, options. Swapping two Variables of the same type still
			// compiles and runs, but then the style goes to the wrong axis.
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (bool)this.alwaysShowHorizontalIn.Value, (bool)this.alwaysShowVerticalIn.Value, (UnityEngine.GUIStyle)this.horizontalScrollbarIn.Value, (UnityEngine.GUIStyle)this.verticalScrollbarIn.Value, (UnityEngine.GUILayoutOption[])this.optionsIn.Value);
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.alwaysShowHorizontalOut.Value = this.alwaysShowHorizontalIn.Value;
			this.alwaysShowVerticalOut.Value = this.alwaysShowVerticalIn.Value;
			this.horizontalScrollbarOut.Value = this.horizontalScrollbarIn.Value;
			this.verticalScrollbarOut.Value = this.verticalScrollbarIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Widest overload, adding a background style to everything the previous block takes.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - background (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - background (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
	[VisualLogicBlock ("BeginScrollView", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginScrollViewDo6 : LogicBlock
    {

        public Variable scrollPositionIn;
        public Variable scrollPositionOut;
        public Variable alwaysShowHorizontalIn;
        public Variable alwaysShowHorizontalOut;
        public Variable alwaysShowVerticalIn;
        public Variable alwaysShowVerticalOut;
        public Variable horizontalScrollbarIn;
        public Variable horizontalScrollbarOut;
        public Variable verticalScrollbarIn;
        public Variable verticalScrollbarOut;
        public Variable backgroundIn;
        public Variable backgroundOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			// The background style comes after both scrollbar styles; all three are GUIStyle, so
			// only the argument position tells them apart.
			this.result.Value = UnityEngine.GUILayout.BeginScrollView((UnityEngine.Vector2)this.scrollPositionIn.Value, (bool)this.alwaysShowHorizontalIn.Value, (bool)this.alwaysShowVerticalIn.Value, (UnityEngine.GUIStyle)this.horizontalScrollbarIn.Value, (UnityEngine.GUIStyle)this.verticalScrollbarIn.Value, (UnityEngine.GUIStyle)this.backgroundIn.Value, (UnityEngine.GUILayoutOption[])this.optionsIn.Value);
			this.scrollPositionOut.Value = this.scrollPositionIn.Value;
			this.alwaysShowHorizontalOut.Value = this.alwaysShowHorizontalIn.Value;
			this.alwaysShowVerticalOut.Value = this.alwaysShowVerticalIn.Value;
			this.horizontalScrollbarOut.Value = this.horizontalScrollbarIn.Value;
			this.verticalScrollbarOut.Value = this.verticalScrollbarIn.Value;
			this.backgroundOut.Value = this.backgroundIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			// On the normal return path, this closes the view even if the triggers drew nothing,
			// so each Begin is matched by one End.
			UnityEngine.GUILayout.EndScrollView ();
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Produces a fixed-width layout option without drawing anything, so unlike the scroll view
    /// blocks it has no end call and no StackOff/StackOn bracket.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.Width()\r\n\r\nInput parameters:\r\n - width (Single)\r\n\r\nOutput parameters:\r\n - width (Single)\r\n - result (GUILayoutOption)\r\n")]
	[VisualLogicBlock ("Width", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutWidthDo : LogicBlock
    {

        public Variable widthIn;
        public Variable widthOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// The (float) cast unboxes, so the Variable must hold exactly a boxed float. A boxed
			// int 200 or double 200.0 throws InvalidCastException, while 200f yields an option
			// that fixes the width at 200 pixels.
			this.result.Value = UnityEngine.GUILayout.Width((float)this.widthIn.Value);
			this.widthOut.Value = this.widthIn.Value;
			// Triggers fire only after result is set, so downstream blocks can read the new option
			// at once.
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Builds a lower bound on width: with minWidth 120, the control may grow but is never laid out
    /// narrower than 120 pixels.
    /// </summary>
    [VisualLogicBlock ("MinWidth", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription ("GUILayout.MinWidth()\r\n\r\nInput parameters:\r\n - minWidth (Single)\r\n\r\nOutput parameters:\r\n - minWidth (Single)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutMinWidthDo : LogicBlock
    {

        public Variable minWidthIn;
        public Variable minWidthOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// Same unboxing rule as the Width block: only a boxed float is accepted.
			this.result.Value = UnityEngine.GUILayout.MinWidth((float)this.minWidthIn.Value);
			this.minWidthOut.Value = this.minWidthIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Upper-bound counterpart of MinWidth; passing both options to one control gives a range, for
    /// example 120 to 300 pixels.
    /// </summary>
    [VisualLogicBlock ("MaxWidth", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription ("GUILayout.MaxWidth()\r\n\r\nInput parameters:\r\n - maxWidth (Single)\r\n\r\nOutput parameters:\r\n - maxWidth (Single)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutMaxWidthDo : LogicBlock
    {

        public Variable maxWidthIn;
        public Variable maxWidthOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// A boxed int or double here throws before result or maxWidthOut is written, so
			// neither trigger fires.
			this.result.Value = UnityEngine.GUILayout.MaxWidth((float)this.maxWidthIn.Value);
			this.maxWidthOut.Value = this.maxWidthIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Vertical counterpart of the Width block, fixing the height instead of the width.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.Height()\r\n\r\nInput parameters:\r\n - height (Single)\r\n\r\nOutput parameters:\r\n - height (Single)\r\n - result (GUILayoutOption)\r\n")]
	[VisualLogicBlock ("Height", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutHeightDo : LogicBlock
    {

        public Variable heightIn;
        public Variable heightOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// heightIn must hold a boxed float; 40f gives a control that is always laid out 40
			// pixels tall.
			this.result.Value = UnityEngine.GUILayout.Height((float)this.heightIn.Value);
			this.heightOut.Value = this.heightIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Lower bound on height; the control may grow taller than minHeight but not shorter.
    /// </summary>
    [VisualLogicBlock ("MinHeight", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription ("GUILayout.MinHeight()\r\n\r\nInput parameters:\r\n - minHeight (Single)\r\n\r\nOutput parameters:\r\n - minHeight (Single)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutMinHeightDo : LogicBlock
    {

        public Variable minHeightIn;
        public Variable minHeightOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// Unboxes minHeightIn as float, with the same exact-type rule as the width blocks.
			this.result.Value = UnityEngine.GUILayout.MinHeight((float)this.minHeightIn.Value);
			this.minHeightOut.Value = this.minHeightIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Upper bound on height, the vertical partner of MaxWidth.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.MaxHeight()\r\n\r\nInput parameters:\r\n - maxHeight (Single)\r\n\r\nOutput parameters:\r\n - maxHeight (Single)\r\n - result (GUILayoutOption)\r\n")]
	[VisualLogicBlock ("MaxHeight", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutMaxHeightDo : LogicBlock
    {

        public Variable maxHeightIn;
        public Variable maxHeightOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// The option is only created here; it affects layout only once it is passed, inside an
			// array, to a control or scroll view.
			this.result.Value = UnityEngine.GUILayout.MaxHeight((float)this.maxHeightIn.Value);
			this.maxHeightOut.Value = this.maxHeightIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Builds an option that lets the control stretch horizontally into spare space when expand is
    /// true, or keeps it at its natural width when false.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayout.ExpandWidth()\r\n\r\nInput parameters:\r\n - expand (Boolean)\r\n\r\nOutput parameters:\r\n - expand (Boolean)\r\n - result (GUILayoutOption)\r\n")]
	[VisualLogicBlock ("ExpandWidth", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutExpandWidthDo : LogicBlock
    {

        public Variable expandIn;
        public Variable expandOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// (bool) unboxing throws on null, so an unset expand input fails here rather than
			// defaulting to false.
			this.result.Value = UnityEngine.GUILayout.ExpandWidth((bool)this.expandIn.Value);
			this.expandOut.Value = this.expandIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Vertical form of ExpandWidth, controlling whether the control stretches to fill spare
    /// height.
    /// </summary>
    [VisualLogicBlock ("ExpandHeight", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription ("GUILayout.ExpandHeight()\r\n\r\nInput parameters:\r\n - expand (Boolean)\r\n\r\nOutput parameters:\r\n - expand (Boolean)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutExpandHeightDo : LogicBlock
    {

        public Variable expandIn;
        public Variable expandOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// Same rule as ExpandWidth: expandIn must hold a boxed bool, or the cast throws before
			// any trigger fires.
			this.result.Value = UnityEngine.GUILayout.ExpandHeight((bool)this.expandIn.Value);
			this.expandOut.Value = this.expandIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Opens a named layout group around the triggered blocks and closes it with the same name
    /// afterwards, following the same bracket pattern as the scroll view blocks.
    /// </summary>
    [VisualLogicBlockDescription ("GUILayoutUtility.BeginGroup()\r\n\r\nInput parameters:\r\n - GroupName (String)\r\n\r\nOutput parameters:\r\n - GroupName (String)\r\n")]
	[VisualLogicBlock ("BeginGroup", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
    public class GUILayoutUtilityBeginGroupDo : LogicBlock
    {

        /// <summary>
        /// Cast with (string), so a null reaches BeginGroup as null, while a value of another type
        /// throws.
        /// </summary>
        public Variable GroupNameIn;
        public Variable GroupNameOut;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			this.StackOff ();
			// Called only after StackOff, so the group opens inside the same bracket that later
			// closes with StackOn.
			UnityEngine.GUILayoutUtility.BeginGroup((string)this.GroupNameIn.Value);
			this.GroupNameOut.Value = this.GroupNameIn.Value;
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
			// GroupNameIn is read again here rather than saved, so if a triggered block changes
			// its value, EndGroup receives the new name instead of the one BeginGroup got.
			UnityEngine.GUILayoutUtility.EndGroup((string)this.GroupNameIn.Value);
			this.StackOn ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Reserves layout space sized for the given content in the given style and returns its Rect;
    /// the block itself draws nothing into that space.
    /// </summary>
    [VisualLogicBlock ("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
    [VisualLogicBlockDescription ("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - result (Rect)\r\n")]
    public class GUILayoutUtilityGetRectDo : LogicBlock
    {

        public Variable contentIn;
        public Variable contentOut;
        public Variable styleIn;
        public Variable styleOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}

        [EntryTrigger]
        public void In()
        {
			// The returned Rect is only meaningful after Unity's layout pass. During the layout
			// event it holds placeholder values, so downstream blocks drawing into it should
			// expect a real rectangle only in later events.
			this.result.Value = UnityEngine.GUILayoutUtility.GetRect((UnityEngine.GUIContent)this.contentIn.Value, (UnityEngine.GUIStyle)this.styleIn.Value);
			this.contentOut.Value = this.contentIn.Value;
			this.styleOut.Value = this.styleIn.Value;
			// Fires after both outputs and result are set, so a triggered drawing block can use
			// the Rect together with the same content and style.
			this.ActivateTrigger ();
			this.ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
