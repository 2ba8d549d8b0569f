using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

#pragma warning disable 649
#pragma warning disable 169


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region GUIText_C#

    /// <summary>
    /// Returns every component of a given Type on the GUIText's game object, as a Component array,
    /// and passes the requested type through to an output.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.GetComponents()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// Runs when the block is entered. It fires either the "Error" trigger or the parameterless
        /// trigger, never both.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Using `as` rather than a direct cast turns a wrong type into null, so it falls into
            // the Error branch instead of throwing.
            GUIText guiText = this.GUITextIn.Value as GUIText;
            // Unity overloads == for its objects, so a GUIText that has been destroyed also
            // compares equal to null here and goes to the Error branch.
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // typeIn must hold a System.Type; any other value makes the cast throw
                // InvalidCastException. If that happens, no output is written and no trigger
                // fires.
                this.result.Value = guiText.GetComponents((Type)this.typeIn.Value);
                // The input type is echoed only after the Unity call succeeds, so downstream
                // blocks see it together with the matching result.
                this.typeOut.Value = this.typeIn.Value;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// The two trigger names registered here are the outputs that In can fire. "Error" must
        /// match the string passed to ActivateTrigger exactly.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Input that must hold the GUIText instance to operate on.
        /// </summary>
        public Variable GUITextIn;

        public Variable errorMessage;

        /// <summary>
        /// Input that holds the System.Type to search for on the game object.
        /// </summary>
        public Variable typeIn;

        public Variable typeOut;

        /// <summary>
        /// Output that receives the Component array from GetComponents.
        /// </summary>
        public Variable result;
    }

    /// <summary>
    /// Tests whether the GUIText's game object carries a given tag and branches on the answer.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.CompareTag()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("CompareTag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextCompareTagDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            // This block casts directly and has no null branch. A null instance therefore throws
            // on the next line instead of firing "Error", and a value of another type throws
            // InvalidCastException here.
            GUIText guiText = (GUIText)this.GUITextIn.Value;
            this.result.Value = guiText.CompareTag((string) this.tagIn.Value);
            this.tagOut.Value = this.tagIn.Value;
            // result holds the boxed bool from CompareTag, so unboxing it here reads back the
            // value just computed. For example, tag "Player" on an object tagged "Player" gives
            // true.
            if ((bool) this.result.Value)
            {
                base.ActivateTrigger();
            }
            else
            {
                // A false comparison fires the "FALSE" trigger. A true comparison fires the
                // parameterless trigger above.
                base.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// This block registers "TRUE" and "FALSE" rather than the "Exit" and "Error" pair that the
        /// other blocks use.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable tagIn;

        public Variable tagOut;

        public Variable result;
    }

    /// <summary>
    /// Calls SendMessageUpwards with a method name, an argument and explicit options. Unity invokes
    /// the named method on every script of this game object and of each of its ancestors.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextSendMessageUpwardsDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // optionsIn may hold a boxed SendMessageOptions or a boxed int, because the
                // runtime unboxes an int into an int-based enum. With RequireReceiver, Unity logs
                // an error when no receiver has the method; with DontRequireReceiver, it does not.
                guiText.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value,
                    (SendMessageOptions) this.optionsIn.Value);
                // All echo outputs are written after the call returns. If a receiver throws, these
                // outputs keep their previous values and no trigger fires.
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                // result carries the same GUIText reference onward, so a following block can reuse
                // the instance without rewiring the input.
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable valueIn;

        public Variable valueOut;

        /// <summary>
        /// Input holding the SendMessageOptions value that controls whether a missing receiver is
        /// reported.
        /// </summary>
        public Variable optionsIn;

        public Variable optionsOut;

        public Variable result;
    }

    /// <summary>
    /// Same as the upwards block with options, but it uses the overload without options. Unity then
    /// applies its default, RequireReceiver.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextSendMessageUpwardsDo1 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // valueIn is passed as an object without any cast, so any value, including null,
                // reaches the receiving method unchanged.
                guiText.SendMessageUpwards((string) this.methodNameIn.Value, this.valueIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable valueIn;

        public Variable valueOut;

        public Variable result;
    }

    /// <summary>
    /// Sends upwards with a method name only. The receivers are invoked without an argument, and
    /// the default RequireReceiver option applies.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextSendMessageUpwardsDo2 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // methodNameIn must hold a string or null; any other type throws
                // InvalidCastException before the message is sent.
                guiText.SendMessageUpwards((string) this.methodNameIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable result;
    }

    /// <summary>
    /// Sends upwards with a method name and options but no argument.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextSendMessageUpwardsDo3 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // Only these two inputs are used, so receivers get no value even if one is wired
                // elsewhere on the graph.
                guiText.SendMessageUpwards((string) this.methodNameIn.Value, (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable optionsIn;

        public Variable optionsOut;

        public Variable result;
    }

    /// <summary>
    /// Calls SendMessage with a name, an argument and options. Unlike the upwards blocks, it
    /// reaches only the scripts on the GUIText's own game object, not its parents or children.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.SendMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class GUITextSendMessageDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The options value is unboxed exactly as in the upwards blocks. Passing
                // DontRequireReceiver lets a name that no script defines go through silently.
                guiText.SendMessage((string) this.methodNameIn.Value, this.valueIn.Value,
                    (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable valueIn;

        public Variable valueOut;

        public Variable optionsIn;

        public Variable optionsOut;

        public Variable result;
    }

    /// <summary>
    /// SendMessage to the GUIText's own game object with an argument, using Unity's default
    /// RequireReceiver option.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.SendMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextSendMessageDo1 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The receivers run synchronously inside this call, so their effects are complete
                // before the outputs below are set and the trigger fires.
                guiText.SendMessage((string) this.methodNameIn.Value, this.valueIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable valueIn;

        public Variable valueOut;

        public Variable result;
    }

    /// <summary>
    /// SendMessage with the method name only, which calls a parameterless method on the GUIText's
    /// own game object.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.SendMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class GUITextSendMessageDo2 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The name is matched against methods on that object's scripts. If none matches,
                // the default options cause Unity to log an error rather than throw.
                guiText.SendMessage((string) this.methodNameIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable result;
    }

    /// <summary>
    /// SendMessage to the GUIText's own game object with explicit options and no argument.
    /// </summary>
    [VisualLogicBlockDescription(
        "GUIText.SendMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    public class GUITextSendMessageDo3 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // Both casts run before the message is sent. A bad value in either input throws
                // here, and nothing is invoked.
                guiText.SendMessage((string) this.methodNameIn.Value, (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable optionsIn;

        public Variable optionsOut;

        public Variable result;
    }

    /// <summary>
    /// Calls BroadcastMessage with a name, a parameter and options. Unity invokes the method on
    /// every script of this game object and of all its descendants.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class GUITextBroadcastMessageDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The parameter is passed as an uncast object, just like the value input of the
                // SendMessage blocks. The options control whether a missing receiver is reported.
                guiText.BroadcastMessage((string) this.methodNameIn.Value, this.parameterIn.Value,
                    (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.parameterOut.Value = this.parameterIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable parameterIn;

        public Variable parameterOut;

        public Variable optionsIn;

        public Variable optionsOut;

        public Variable result;
    }

    /// <summary>
    /// BroadcastMessage down the hierarchy with a parameter and the default RequireReceiver option.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class GUITextBroadcastMessageDo1 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // parameterIn is forwarded as is. Receivers whose method signature does not accept
                // it are a matter for Unity's dispatch, not for this block.
                guiText.BroadcastMessage((string) this.methodNameIn.Value, this.parameterIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.parameterOut.Value = this.parameterIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable parameterIn;

        public Variable parameterOut;

        public Variable result;
    }

    /// <summary>
    /// BroadcastMessage down the hierarchy with only a method name.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class GUITextBroadcastMessageDo2 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // Each matching parameterless method on this object and its descendants is called
                // before the trigger below fires.
                guiText.BroadcastMessage((string) this.methodNameIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable result;
    }

    /// <summary>
    /// BroadcastMessage down the hierarchy with explicit options and no parameter.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class GUITextBroadcastMessageDo3 : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // DontRequireReceiver suits broadcasts where only some descendants implement the
                // method. RequireReceiver logs an error when none of them do.
                guiText.BroadcastMessage((string) this.methodNameIn.Value, (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = guiText;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable methodNameIn;

        public Variable methodNameOut;

        public Variable optionsIn;

        public Variable optionsOut;

        public Variable result;
    }

    /// <summary>
    /// Outputs the Unity instance ID of the GUIText as an Int32. This block has no echoed inputs.
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
        "GUIText.GetInstanceID()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class GUITextGetInstanceIDDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            GUIText guiText = this.GUITextIn.Value as GUIText;
            if (guiText == null)
            {
                this.errorMessage.Value = "GUIText Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The ID is taken from the component itself, not from its game object, so two
                // components on one object give different IDs.
                this.result.Value = guiText.GetInstanceID();
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextIn;

        public Variable errorMessage;

        public Variable result;
    }

    #endregion

    #region GUITexture_C#

    /// <summary>
    /// Reads the color property of a GUITexture into colorOut. Unlike the GUIText blocks, it is not
    /// marked obsolete.
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
    [VisualLogicBlockDescription("Return color (Color) property of GUITexture")]
    public class GUITexturecolorGet : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            // hasTexture is compared with this flag. A bool that is not false equals true, so the
            // second branch runs whenever the first does not, and exactly one trigger fires.
            bool expected = true;
            GUITexture guiTexture = this.GUITextureIn.Value as GUITexture;
            bool hasTexture = guiTexture != null;
            // The same Unity null rule applies, so a destroyed GUITexture also lands in this Error
            // branch.
            if (hasTexture == false)
            {
                this.errorMessage.Value = "GUITexture is NULL";
                base.ActivateTrigger("Error");
            }
            else if (hasTexture == expected)
            {
                // Color is a struct, so colorOut receives a copy. Changing it later does not
                // affect the texture unless it is written back through the set block.
                this.colorOut.Value = guiTexture.color;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextureIn;

        public Variable colorOut;

        public Variable errorMessage;
    }

    /// <summary>
    /// Writes colorIn into a GUITexture's color property and passes the same instance out through
    /// GUITextureOut.
    /// </summary>
    [VisualLogicBlockDescription("Sets color (Color) property of GUITexture")]
    [VisualLogicBlock("color", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
    public class GUITexturecolorSet : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            GUITexture guiTexture = this.GUITextureIn.Value as GUITexture;
            bool hasTexture = guiTexture != null;
            if (hasTexture == false)
            {
                this.errorMessage.Value = "GUITexture is NULL";
                base.ActivateTrigger("Error");
            }
            else if (hasTexture == expected)
            {
                // colorIn must hold a boxed Color. Null throws NullReferenceException on unboxing,
                // and another type throws InvalidCastException, in both cases before the texture
                // is changed.
                guiTexture.color = (Color) this.colorIn.Value;
                // The output is set only after the assignment succeeds, so downstream blocks
                // receive a texture that already has the new color.
                this.GUITextureOut.Value = guiTexture;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable GUITextureIn;

        public Variable colorIn;

        public Variable GUITextureOut;

        public Variable errorMessage;
    }

    #endregion
}
