/*
 * Exposes the messaging methods and GetInstanceID of a UnityEngine.GUIElement as visual logic
 * blocks, one class per overload, all filed under the "[Inherited] GUIElement Do" parent. Each
 * block runs the same path when In is entered. It reads the target from GUIElementIn and, if that
 * is null or destroyed, writes errorMessage and fires "Error". Otherwise it makes the Unity call
 * with arguments cast from the input Variables, copies those arguments to the matching outputs,
 * stores the target (or, for GetInstanceID, the returned id) in result, and fires the unnamed
 * trigger. No state is kept between runs except what the Variables themselves hold.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    /// <summary>
    /// GUIElement.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obsolete]
    public class GUIElementSendMessageUpwardsDo1 : LogicBlock
    {
        
        /// <summary>
        /// Holds the target object. Anything that is not a GUIElement, including null, is treated
        /// by In as a missing target.
        /// </summary>
        public Variable GUIElementIn;
        
        /// <summary>
        /// Written only on the error path, so a successful run leaves whatever message an earlier
        /// failure put there.
        /// </summary>
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        /// <summary>
        /// Set after the call to the same value as methodNameIn, so later blocks can read the name
        /// that was used without wiring back to the input.
        /// </summary>
        public Variable methodNameOut;
        
        public Variable valueIn;
        
        /// <summary>
        /// Receives valueIn unchanged, including when it is null.
        /// </summary>
        public Variable valueOut;
        
        /// <summary>
        /// Holds the target itself rather than a return value, since SendMessageUpwards returns
        /// nothing. This lets further blocks act on the same object.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // Registers both exits that In can take: "Error" is fired by name when the target is
            // missing, and the success path calls ActivateTrigger with no name.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null for a value of the wrong type instead of throwing, so a
            // mis-wired input lands in the Error branch.
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            // UnityEngine.Object overloads ==, so a GUIElement that has already been destroyed
            // also compares equal to null here and takes the Error path.
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                // Returning here leaves the outputs from the previous run unchanged and keeps the
                // success trigger from firing as well.
                return;
            }
            // Unity calls the named method on every MonoBehaviour of this GameObject and of each
            // of its ancestors. methodNameIn must hold a string or null, or the cast throws.
            // valueIn is passed on as-is. Exceptions are not caught here, so a throw leaves In
            // before any output is written.
            instance.SendMessageUpwards((string)(methodNameIn.Value), (object)(valueIn.Value));
            // Outputs are written only after the call returns and before the trigger fires, so
            // anything reacting to the trigger sees this run's values.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class GUIElementSendMessageUpwardsDo2 : LogicBlock
    {
        
        /// <summary>
        /// Same role as in the other GUIElement blocks: a wrong type, null or a destroyed object
        /// all lead to the Error trigger.
        /// </summary>
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            // Relies on UnityEngine.Object's overloaded == in the same way as the block above, so
            // destroyed objects are caught here too.
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // With no options argument, Unity uses SendMessageOptions.RequireReceiver, which logs
            // an error when neither this GameObject nor any ancestor has a matching method.
            instance.SendMessageUpwards((string)(methodNameIn.Value));
            this.methodNameOut.Value = this.methodNameIn.Value;
            // result carries the target, not a return value, which keeps the output shape the same
            // across the SendMessageUpwards overloads.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class GUIElementSendMessageUpwardsDo3 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        /// <summary>
        /// Expected to hold a boxed int or a boxed SendMessageOptions; see the unboxing in In.
        /// </summary>
        public Variable optionsIn;
        
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // optionsIn is unboxed to int and then cast to SendMessageOptions, so it must hold a
            // boxed int or SendMessageOptions. A null, or another numeric type such as a boxed
            // long, throws. For example, a boxed 1 becomes DontRequireReceiver, so no error is
            // logged when nothing answers, while 0 is RequireReceiver. Other ints are cast without
            // a range check.
            instance.SendMessageUpwards((string)(methodNameIn.Value), (UnityEngine.SendMessageOptions)((int)(optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            // optionsOut receives the original boxed input, not the converted enum value.
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.SendMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class GUIElementSendMessageDo : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable valueIn;
        
        public Variable valueOut;
        
        public Variable optionsIn;
        
        public Variable optionsOut;
        
        /// <summary>
        /// Holds the target after a successful call, as in the SendMessageUpwards blocks.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // SendMessage reaches only the MonoBehaviours on this GUIElement's own GameObject,
            // unlike the Upwards blocks, which also reach its parents. The three arguments follow
            // the same cast rules: a string or null name, a value passed as-is, and options
            // unboxed from int.
            instance.SendMessage((string)(methodNameIn.Value), (object)(valueIn.Value), (UnityEngine.SendMessageOptions)((int)(optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            // Like the other pass-through outputs, this is written only once the call has returned
            // without throwing.
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.SendMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class GUIElementSendMessageDo1 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable valueIn;
        
        public Variable valueOut;
        
        /// <summary>
        /// result is set to the target so this block's outputs match the other SendMessage
        /// overloads.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // Without options, Unity requires a receiver and logs an error when none of the
            // GameObject's scripts has the named method. valueIn may be null, and it is then
            // passed as the argument.
            instance.SendMessage((string)(methodNameIn.Value), (object)(valueIn.Value));
            this.methodNameOut.Value = this.methodNameIn.Value;
            // Passes the exact object that was sent, so later blocks can inspect what the
            // receivers were given.
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.SendMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [Obsolete]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	public class GUIElementSendMessageDo2 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        /// <summary>
        /// Receives the target on success and is left untouched on the Error path.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // This is the shortest form: the method is called with no argument on this
            // GameObject's scripts only, and a missing receiver is logged because the default
            // options require one.
            instance.SendMessage((string)(methodNameIn.Value));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.SendMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete]
	[VisualLogicBlockDescriptionAttribute("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	public class GUIElementSendMessageDo3 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable optionsIn;
        
        /// <summary>
        /// Written with the raw input object, so its type matches whatever was wired into
        /// optionsIn.
        /// </summary>
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // Here options carries the only argument besides the name. Passing 1
            // (DontRequireReceiver) suppresses the missing-receiver error, and 0 keeps it.
            instance.SendMessage((string)(methodNameIn.Value), (UnityEngine.SendMessageOptions)((int)(optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete]
	[VisualLogicBlockDescriptionAttribute("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	public class GUIElementBroadcastMessageDo : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable parameterIn;
        
        public Variable parameterOut;
        
        public Variable optionsIn;
        
        public Variable optionsOut;
        
        /// <summary>
        /// Holds the target after a successful broadcast.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // BroadcastMessage calls the method on the MonoBehaviours of this GameObject and of
            // every child beneath it, the downward counterpart of SendMessageUpwards. parameterIn
            // plays the role that valueIn has in the SendMessage blocks, and options is unboxed
            // from int as there.
            instance.BroadcastMessage((string)(methodNameIn.Value), (object)(parameterIn.Value), (UnityEngine.SendMessageOptions)((int)(optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            // parameterOut mirrors parameterIn so the argument stays available after the
            // broadcast.
            this.parameterOut.Value = this.parameterIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - parameter (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class GUIElementBroadcastMessageDo1 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable parameterIn;
        
        /// <summary>
        /// Copy of parameterIn, written only after the broadcast returns.
        /// </summary>
        public Variable parameterOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // Without options, the broadcast requires at least one receiver in this GameObject or
            // its children, or Unity logs an error.
            instance.BroadcastMessage((string)(methodNameIn.Value), (object)(parameterIn.Value));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [Obsolete]
	[VisualLogicBlockDescriptionAttribute("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	public class GUIElementBroadcastMessageDo2 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // Broadcasts with no argument to this GameObject and all of its children, under the
            // default receiver requirement.
            instance.BroadcastMessage((string)(methodNameIn.Value));
            this.methodNameOut.Value = this.methodNameIn.Value;
            // The target is passed on so a chain of blocks can keep working on the same
            // GUIElement.
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
	[VisualLogicBlockDescriptionAttribute("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class GUIElementBroadcastMessageDo3 : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        public Variable methodNameIn;
        
        public Variable methodNameOut;
        
        public Variable optionsIn;
        
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // Same conversion of optionsIn as in the other options overloads, so a non-int value
            // throws before any output is written.
            instance.BroadcastMessage((string)(methodNameIn.Value), (UnityEngine.SendMessageOptions)((int)(optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            // optionsOut gets the boxed input unchanged.
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            this.ActivateTrigger();
        }
    }
    /// <summary>
    /// GUIElement.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
    [Obsolete]
	[VisualLogicBlockDescriptionAttribute("GUIElement.GetInstanceID()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class GUIElementGetInstanceIDDo : LogicBlock
    {
        
        public Variable GUIElementIn;
        
        public Variable errorMessage;
        
        /// <summary>
        /// Unlike the messaging blocks, result holds the returned id, boxed as an int, instead of
        /// the target.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIElement instance = this.GUIElementIn.Value as UnityEngine.GUIElement;
            if ((instance == null))
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                this.ActivateTrigger(("Error"));
                return;
            }
            // There are no pass-through outputs because GetInstanceID takes no arguments. Unity
            // gives each loaded object a distinct id, so the value can be used to compare objects
            // within one session.
            this.result.Value = instance.GetInstanceID();
            this.ActivateTrigger();
        }
    }
}
