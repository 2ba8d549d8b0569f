using System;
using Obvobex.Elrivik.Runtime;

#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Property setter block: "GUIStyle.richText", type of: Boolean
    /// Sets richText (Boolean) property of GUIStyle
    /// </summary>
    [VisualLogicBlockAttribute("richText", "UnityEngine/GUIStyle", ParentName="GUIStyle Set"), VisualLogicBlockDescription("Sets richText (Boolean) property of GUIStyle")]
    public class GUIStylerichTextSet : LogicBlock
    {
        //Arguments
        //instance        
        public Variable GUIStyleIn;    //[input required argument]
        //property
        public Variable richTextIn;     //[input required variable]
        //instance
        public Variable GUIStyleOut;         //[output argument]
        //error
        public Variable errorMessage;  //[output argument, error]
        /// <summary>
        /// No setup happens here; the triggers are registered in OnInitializeDefaultData instead.
        /// </summary>
        public GUIStylerichTextSet()
        {
        }
       
        /// <summary>
        /// Registers the two outgoing paths. Exactly one of them fires on each run of In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // This path is taken only when the incoming value is not a GUIStyle. In that case
            // errorMessage is filled and no other output changes.
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs once per incoming pulse. On success, every output is written before a trigger
        /// fires, so blocks wired to the trigger read this run's values.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The "as" cast gives null both when nothing is connected and when the value is some
            // other type. Either way the block goes to the Error path rather than throwing.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // The unboxing cast throws if richTextIn holds null or a non-bool. It throws
                // before the style is touched, so neither trigger fires then. GUIStyle is a class,
                // so this change is seen by every holder of the same style object.
                _value.richText = (bool)richTextIn.Value;
                // The same instance is passed on, so later blocks can chain further setters onto
                // the style they just changed.
                GUIStyleOut.Value = _value;
                
                // Fires the default trigger only after GUIStyleOut is set.
                ActivateTrigger();
            }
            else
            {
                // The message does not tell a missing style apart from a value of the wrong type.
                errorMessage.Value = "GUIStyle is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Property getter block: "GUIStyle.lineHeight", type of: Single
    /// Return lineHeight (Single) property of GUIStyle
    /// </summary>
    [VisualLogicBlockAttribute("lineHeight", "UnityEngine/GUIStyle", ParentName="GUIStyle Get"), VisualLogicBlockDescription("Return lineHeight (Single) property of GUIStyle")]
    public class GUIStylelineHeightGet : LogicBlock
    {
        //Arguments
        //instance        
        public Variable GUIStyleIn;    //[input required argument]
        /// <summary>
        /// Holds a boxed float. It keeps its previous value when the Error path runs.
        /// </summary>
        public Variable lineheightOut;     //[output variable]
        //error
        public Variable errorMessage;  //[output argument, error]
        public GUIStylelineHeightGet()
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
            // A null or non-GUIStyle input takes the Error path below instead of throwing.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // The value is read fresh on each pulse, so it reflects any font or size change
                // made to the style since the last run.
                lineheightOut.Value = _value.lineHeight;                
                
                ActivateTrigger();
            }
            else
            {
                // lineheightOut is left unchanged here, so a stale value from an earlier run may
                // remain readable.
                errorMessage.Value = "GUIStyle is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Property getter block: "GUIStyle.isHeightDependantOnWidth", type of: Boolean
    /// Return isHeightDependantOnWidth (Boolean) property of GUIStyle
    /// </summary>
    [VisualLogicBlockAttribute("isHeightDependantOnWidth", "UnityEngine/GUIStyle", ParentName="GUIStyle Get"), VisualLogicBlockDescription("Return isHeightDependantOnWidth (Boolean) property of GUIStyle")]
    public class GUIStyleisHeightDependantOnWidthGet : LogicBlock
    {
        //Arguments
        //instance        
        public Variable GUIStyleIn;    //[input required argument]
        /// <summary>
        /// Holds a boxed bool. It is only written when a valid style arrives.
        /// </summary>
        public Variable isheightdependantonwidthOut;     //[output variable]
        //error
        public Variable errorMessage;  //[output argument, error]
        public GUIStyleisHeightDependantOnWidthGet()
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
            // The check happens before any property access, so a missing style never reaches the
            // engine call.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // Read on every pulse rather than cached, because the answer can change when the
                // style's settings are edited.
                isheightdependantonwidthOut.Value = _value.isHeightDependantOnWidth;                
                
                ActivateTrigger();
            }
            else
            {
                // isheightdependantonwidthOut is not cleared on this path.
                errorMessage.Value = "GUIStyle is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.Draw()", return type: void
    /// GUIStyle.Draw()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Each Out variable only echoes its matching In value after the call, so downstream blocks
        /// can reuse the inputs without wiring them again.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable isHoverIn;    //[input required variable]
        public Variable isHoverOut;     //[output variable]
        //in & out
        public Variable isActiveIn;    //[input required variable]
        public Variable isActiveOut;     //[output variable]
        //in & out
        public Variable onIn;    //[input required variable]
        public Variable onOut;     //[output variable]
        //in & out
        public Variable hasKeyboardFocusIn;    //[input required variable]
        public Variable hasKeyboardFocusOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// One of several Draw blocks. They differ only in which engine overload they call.
        /// </summary>
        public GUIStyleDrawDo()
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
            // The style check comes first. The argument casts below are reached only with a valid
            // style.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // Each cast throws if its input is empty or of another type; unboxing a null into
                // Rect or bool cannot succeed. A throw here leaves every output unchanged and
                // fires no trigger. Unity performs drawing only while GUI events are being
                // handled, so the graph must run this during that phase to see anything.
                _value.Draw((UnityEngine.Rect)positionIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
                // The echoes are written only after Draw returns, so a Draw that throws never
                // leaves them half-updated.
                positionOut.Value = positionIn.Value;
                isHoverOut.Value = isHoverIn.Value;
                isActiveOut.Value = isActiveIn.Value;
                onOut.Value = onIn.Value;
                hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
                // Draw returns nothing, so result carries the style itself. This lets a chain of
                // Draw blocks share one style output.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                // This block's wording differs from the property blocks' message ("GUIStyle is
                // NULL"). Anything matching on the text must allow for both.
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.Draw()", return type: void
    /// GUIStyle.Draw()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - text (String)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - text (String)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - text (String)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo1 : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Written only on the success path, after the draw call.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable textIn;    //[input required variable]
        public Variable textOut;     //[output variable]
        //in & out
        public Variable isHoverIn;    //[input required variable]
        public Variable isHoverOut;     //[output variable]
        //in & out
        public Variable isActiveIn;    //[input required variable]
        public Variable isActiveOut;     //[output variable]
        //in & out
        public Variable onIn;    //[input required variable]
        public Variable onOut;     //[output variable]
        //in & out
        public Variable hasKeyboardFocusIn;    //[input required variable]
        public Variable hasKeyboardFocusOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        public GUIStyleDrawDo1()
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
            // Only a real GUIStyle gets past this check. Anything else is reported through
            // errorMessage.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // The string cast accepts null, unlike the Rect and bool unboxing casts, which
                // throw on empty input. So only the text argument may be left unconnected without
                // a cast failure.
                _value.Draw((UnityEngine.Rect)positionIn.Value, (string)textIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
                positionOut.Value = positionIn.Value;
                // The text is echoed exactly as received, including a null.
                textOut.Value = textIn.Value;
                isHoverOut.Value = isHoverIn.Value;
                isActiveOut.Value = isActiveIn.Value;
                onOut.Value = onIn.Value;
                hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
                // result holds the style instance because this Draw overload returns void.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.Draw()", return type: void
    /// GUIStyle.Draw()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - image (Texture)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - image (Texture)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - image (Texture)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo2 : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Echo of positionIn. It changes only when the call succeeds.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable imageIn;    //[input required variable]
        public Variable imageOut;     //[output variable]
        //in & out
        public Variable isHoverIn;    //[input required variable]
        public Variable isHoverOut;     //[output variable]
        //in & out
        public Variable isActiveIn;    //[input required variable]
        public Variable isActiveOut;     //[output variable]
        //in & out
        public Variable onIn;    //[input required variable]
        public Variable onOut;     //[output variable]
        //in & out
        public Variable hasKeyboardFocusIn;    //[input required variable]
        public Variable hasKeyboardFocusOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        public GUIStyleDrawDo2()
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
            // A wrong-typed style input takes the Error path rather than throwing.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // The Texture cast is a reference cast, so a null image passes the cast. A value
                // of any other type throws InvalidCastException before drawing.
                _value.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.Texture)imageIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
                positionOut.Value = positionIn.Value;
                // The same object received on imageIn is handed on unchanged.
                imageOut.Value = imageIn.Value;
                isHoverOut.Value = isHoverIn.Value;
                isActiveOut.Value = isActiveIn.Value;
                onOut.Value = onIn.Value;
                hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
                // Holds the style, not a draw result; this overload returns void.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.Draw()", return type: void
    /// GUIStyle.Draw()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - isHover (Boolean)
    ///  - isActive (Boolean)
    ///  - on (Boolean)
    ///  - hasKeyboardFocus (Boolean)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo3 : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Set after the call, together with the other echoes, in the order the parameters are
        /// listed.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable isHoverIn;    //[input required variable]
        public Variable isHoverOut;     //[output variable]
        //in & out
        public Variable isActiveIn;    //[input required variable]
        public Variable isActiveOut;     //[output variable]
        //in & out
        public Variable onIn;    //[input required variable]
        public Variable onOut;     //[output variable]
        //in & out
        public Variable hasKeyboardFocusIn;    //[input required variable]
        public Variable hasKeyboardFocusOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        public GUIStyleDrawDo3()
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
            // The null check guards only the style. The other inputs are checked only by the casts
            // in the call below.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // The GUIContent cast lets null through, while the Rect and four bool inputs must
                // hold values of exactly those types or the cast throws.
                _value.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
                positionOut.Value = positionIn.Value;
                // The same GUIContent object passes on, so later blocks work on it rather than on
                // a fresh one.
                contentOut.Value = contentIn.Value;
                isHoverOut.Value = isHoverIn.Value;
                isActiveOut.Value = isActiveIn.Value;
                onOut.Value = onIn.Value;
                hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
                // result is the style instance; the call has no return value.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.Draw()", return type: void
    /// GUIStyle.Draw()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n")]
    public class GUIStyleDrawDo4 : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Echo of positionIn. It is left untouched when the style is missing.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable controlIDIn;    //[input required variable]
        public Variable controlIDOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// This overload identifies the control by an id instead of the four state flags taken by
        /// the other Draw blocks.
        /// </summary>
        public GUIStyleDrawDo4()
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
            // Both a missing input and a non-GUIStyle input produce the same error message.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // controlIDIn must hold a boxed int. Unboxing a long, a short or a float into int
                // throws InvalidCastException, even when the number would fit.
                _value.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value);
                positionOut.Value = positionIn.Value;
                contentOut.Value = contentIn.Value;
                // The id is passed through unchanged, so the same id can be wired into a later
                // cursor or selection block.
                controlIDOut.Value = controlIDIn.Value;
                // result carries the style because Draw returns void.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.Draw()", return type: void
    /// GUIStyle.Draw()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///  - on (Boolean)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///  - on (Boolean)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - on (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - on (Boolean)\r\n")]
    public class GUIStyleDrawDo5 : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Written only on success, after the draw.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable controlIDIn;    //[input required variable]
        public Variable controlIDOut;     //[output variable]
        //in & out
        public Variable onIn;    //[input required variable]
        public Variable onOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// Same as the id-based Draw block, plus the "on" flag.
        /// </summary>
        public GUIStyleDrawDo5()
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
            // Only a GUIStyle gets past this point. Nothing is written to the pass-through outputs
            // on failure.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // Both controlIDIn and onIn must hold exactly int and bool. A null in either fails
                // at the cast, before drawing.
                _value.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value, (bool)onIn.Value);
                positionOut.Value = positionIn.Value;
                contentOut.Value = contentIn.Value;
                controlIDOut.Value = controlIDIn.Value;
                // The flag is echoed as passed in, not as the engine may have interpreted it.
                onOut.Value = onIn.Value;
                // The style instance is exposed as result; this overload returns void.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.DrawCursor()", return type: void
    /// GUIStyle.DrawCursor()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///  - Character (Int32)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///  - Character (Int32)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("DrawCursor", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.DrawCursor()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - Character (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - Character (Int32)\r\n")]
    public class GUIStyleDrawCursorDo : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Echo of positionIn for reuse further down the graph.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable controlIDIn;    //[input required variable]
        public Variable controlIDOut;     //[output variable]
        //in & out
        public Variable CharacterIn;    //[input required variable]
        public Variable CharacterOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// Draws the text cursor for the given control and character index.
        /// </summary>
        public GUIStyleDrawCursorDo()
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
            // The style must be valid before the four arguments are unboxed.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // CharacterIn is an index into the content's text, passed straight through with no
                // range check. For example, 0 places the cursor before the first character. Both
                // ints must be boxed int values.
                _value.DrawCursor((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value, (int)CharacterIn.Value);
                positionOut.Value = positionIn.Value;
                contentOut.Value = contentIn.Value;
                controlIDOut.Value = controlIDIn.Value;
                // The index goes out exactly as it came in, even if the engine clamps it
                // internally.
                CharacterOut.Value = CharacterIn.Value;
                // result is the style instance because DrawCursor returns void.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.DrawWithTextSelection()", return type: void
    /// GUIStyle.DrawWithTextSelection()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///  - firstSelectedCharacter (Int32)
    ///  - lastSelectedCharacter (Int32)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - controlID (Int32)
    ///  - firstSelectedCharacter (Int32)
    ///  - lastSelectedCharacter (Int32)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("DrawWithTextSelection", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.DrawWithTextSelection()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - firstSelectedCharacter (Int32)\r\n - lastSelectedCharacter (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - firstSelectedCharacter (Int32)\r\n - lastSelectedCharacter (Int32)\r\n")]
    public class GUIStyleDrawWithTextSelectionDo : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Written only after a successful call.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable controlIDIn;    //[input required variable]
        public Variable controlIDOut;     //[output variable]
        //in & out
        public Variable firstSelectedCharacterIn;    //[input required variable]
        public Variable firstSelectedCharacterOut;     //[output variable]
        //in & out
        public Variable lastSelectedCharacterIn;    //[input required variable]
        public Variable lastSelectedCharacterOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// Draws the content with a highlighted range from firstSelectedCharacter to
        /// lastSelectedCharacter.
        /// </summary>
        public GUIStyleDrawWithTextSelectionDo()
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
            // Failing this check skips the engine call entirely and routes to Error.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // Neither index is checked or reordered here. For example, first 2 and last 5 are
                // handed over exactly as given, and so is first 5 with last 2; any handling of a
                // reversed or out-of-range pair is left to the engine.
                _value.DrawWithTextSelection((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value, (int)firstSelectedCharacterIn.Value, (int)lastSelectedCharacterIn.Value);
                positionOut.Value = positionIn.Value;
                contentOut.Value = contentIn.Value;
                controlIDOut.Value = controlIDIn.Value;
                firstSelectedCharacterOut.Value = firstSelectedCharacterIn.Value;
                // Both selection indices are echoed unchanged, so they can feed a later selection
                // draw.
                lastSelectedCharacterOut.Value = lastSelectedCharacterIn.Value;
                // result holds the style; this call has no return value.
                result.Value = _value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.GetCursorPixelPosition()", return type: Vector2
    /// GUIStyle.GetCursorPixelPosition()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - cursorStringIndex (Int32)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - cursorStringIndex (Int32)
    ///  - result (Vector2)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("GetCursorPixelPosition", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.GetCursorPixelPosition()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorStringIndex (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorStringIndex (Int32)\r\n - result (Vector2)\r\n")]
    public class GUIStyleGetCursorPixelPositionDo : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Echo of positionIn, written after result.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable cursorStringIndexIn;    //[input required variable]
        public Variable cursorStringIndexOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// Converts a character index into a pixel position inside the given rectangle.
        /// </summary>
        public GUIStyleGetCursorPixelPositionDo()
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
            // A missing style or a wrong type is reported rather than thrown.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // Unlike the Draw blocks, result here is the engine's return value, a boxed
                // Vector2, not the style. It is written first so it is ready before the trigger
                // fires. cursorStringIndexIn must be a boxed int.
                result.Value = _value.GetCursorPixelPosition((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)cursorStringIndexIn.Value);
                positionOut.Value = positionIn.Value;
                contentOut.Value = contentIn.Value;
                // The index is echoed as given, not clamped to the text length.
                cursorStringIndexOut.Value = cursorStringIndexIn.Value;

                
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }

    /// <summary>
    /// Method block: "GUIStyle.GetCursorStringIndex()", return type: Int32
    /// GUIStyle.GetCursorStringIndex()
    ///
    /// Input parameters:
    ///  - GUIStyle Instance (GUIStyle)
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - cursorPixelPosition (Vector2)
    ///
    /// Output parameters:
    ///  - position (Rect)
    ///  - content (GUIContent)
    ///  - cursorPixelPosition (Vector2)
    ///  - result (Int32)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("GetCursorStringIndex", "UnityEngine/GUIStyle", ParentName="GUIStyle Do"), VisualLogicBlockDescription("GUIStyle.GetCursorStringIndex()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorPixelPosition (Vector2)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - cursorPixelPosition (Vector2)\r\n - result (Int32)\r\n")]
    public class GUIStyleGetCursorStringIndexDo : LogicBlock
    {
        //Arguments
        //instance
        public Variable GUIStyleIn;    //[input required argument]
        //returns
        public Variable errorMessage;  //[output argument, error]
        //in & out
        public Variable positionIn;    //[input required variable]
        /// <summary>
        /// Echo of positionIn. It is unchanged on the Error path.
        /// </summary>
        public Variable positionOut;     //[output variable]
        //in & out
        public Variable contentIn;    //[input required variable]
        public Variable contentOut;     //[output variable]
        //in & out
        public Variable cursorPixelPositionIn;    //[input required variable]
        public Variable cursorPixelPositionOut;     //[output variable]
        //instance
        public Variable result;         //[output argument]
        /// <summary>
        /// The inverse of the pixel-position block: it turns a pixel point into a character index.
        /// </summary>
        public GUIStyleGetCursorStringIndexDo()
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
            // Only a real GUIStyle reaches the conversion below.
            UnityEngine.GUIStyle _value = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (_value != null)
            {
                // result is the boxed int returned by the engine, not the style instance.
                // cursorPixelPositionIn must hold a Vector2; a null or any other type throws at
                // the cast.
                result.Value = _value.GetCursorStringIndex((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (UnityEngine.Vector2)cursorPixelPositionIn.Value);
                positionOut.Value = positionIn.Value;
                contentOut.Value = contentIn.Value;
                // The point is echoed as given, so the graph can compare it with the position
                // computed from the returned index.
                cursorPixelPositionOut.Value = cursorPixelPositionIn.Value;

                
                ActivateTrigger();
            }
            else
            {
                // result keeps whatever it held before, so a graph reading it after an error sees
                // an old index.
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
