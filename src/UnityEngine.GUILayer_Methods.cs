/*
 * Wraps calls on a GUILayer instance as visual logic blocks, one class per overload, with inputs
 * and outputs held in Variable fields and control passed on through named output triggers. Each
 * entry method reads the instance from GUILayerIn and makes one Unity call, using arguments cast
 * from the input variables. It then copies each input into its matching output variable and stores
 * either the call's return value or the instance itself in result. Every block except the
 * CompareTag one first tests the instance: if it is missing, the block writes a message to
 * errorMessage, fires "Error" and stops. On success these blocks fire the parameterless trigger,
 * while CompareTag instead branches on its boolean answer.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for the one-argument GetComponentsInChildren overload; its description attribute lists
    /// the same input and output ports that the fields below carry.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Source object; In reads it with an as-cast, so a value of any other type is treated the
        /// same as a missing one.
        /// </summary>
        public Variable GUILayerIn;
        /// <summary>
        /// Written only on the failure path; a successful run leaves whatever it held before
        /// untouched.
        /// </summary>
        public Variable errorMessage;
        /// <summary>
        /// Component type to search for; it is cast to System.Type, so a stored value of another
        /// type throws InvalidCastException, while null passes straight through to the Unity call.
        /// </summary>
        public Variable tIn;
        /// <summary>
        /// Pass-through copy of tIn, filled only after the Unity call has returned without
        /// throwing.
        /// </summary>
        public Variable tOut;
        /// <summary>
        /// Receives the Component[] from the search; left unchanged when the instance is missing.
        /// </summary>
        public Variable result;
        public GUILayerGetComponentsInChildrenDo()
        {
        }
        /// <summary>
        /// Declares the named output triggers "Exit" and "Error"; In fires "Error" by name and
        /// otherwise uses the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            // The comparison uses UnityEngine.Object's overloaded equality, so this branch is
            // taken for a destroyed instance as well as for a null or wrongly typed value.
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                // Returning here skips the Unity call and every output write, so tOut and result
                // keep their values from any earlier run.
                return;
            }
            
            // This overload leaves out inactive objects; it searches the GUILayer's own GameObject
            // and its descendants and returns every component assignable to the given type.
            this.result.Value = GUILayer.GetComponentsInChildren((System.Type)this.tIn.Value);
            // All outputs are set before the trigger fires, so anything reading them once the
            // trigger has fired sees this run's values.
            this.tOut.Value = this.tIn.Value;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Same flow as the block above, but it forwards the includeInactive flag to the two-argument
    /// overload and mirrors that flag to its own output.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        /// <summary>
        /// Cast with (bool), so it must hold a boxed Boolean: null throws NullReferenceException
        /// and any other type throws InvalidCastException, both before the search runs.
        /// </summary>
        public Variable includeInactiveIn;
        public Variable includeInactiveOut;
        public Variable result;
        public GUILayerGetComponentsInChildrenDo1()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // With includeInactive true, children that are switched off still contribute their
            // matching components; with false, the result is the same as the one-argument block's.
            this.result.Value = GUILayer.GetComponentsInChildren((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
            this.tOut.Value = this.tIn.Value;
            // Copied as the raw stored object, not the unboxed bool, so includeInactiveOut holds
            // exactly what was read from the input.
            this.includeInactiveOut.Value = this.includeInactiveIn.Value;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Like the children search, but GetComponents looks only at the GUILayer's own GameObject.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.GetComponents()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        /// <summary>
        /// Type filter, cast to System.Type before the call; the same cast rules apply as for tIn
        /// in the children blocks.
        /// </summary>
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;
        public GUILayerGetComponentsDo()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Returns every component on that GameObject that is assignable to the type; for
            // example, typeof(Component) yields all of them, the GUILayer included.
            this.result.Value = GUILayer.GetComponents((System.Type)this.typeIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Tag-test block that routes flow on the answer rather than on success or failure, so it
    /// registers "TRUE" and "FALSE" instead of "Exit" and "Error".
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.CompareTag()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("CompareTag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable tagIn;
        public  Variable tagOut;
        /// <summary>
        /// Holds the boxed Boolean from CompareTag; In reads it back a moment later to choose which
        /// trigger to fire.
        /// </summary>
        public  Variable result;
        public GUILayerCompareTagDo()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = (GUILayer) GUILayerIn.Value;
            // Compares the tag of the instance's GameObject with the given string; for example, an
            // object tagged "Player" and a tagIn of "Player" give true.
            this.result.Value = GUILayer.CompareTag((string)this.tagIn.Value);
            this.tagOut.Value = this.tagIn.Value;
            // The result and tagOut are both written before this branch, so they are already set
            // when either trigger fires.
            if((bool)this.result.Value)
            {
                base.ActivateTrigger();
            }
            else
            {
                // A mismatch fires "FALSE" by name; the matching path above uses the parameterless
                // ActivateTrigger.
                base.ActivateTrigger("FALSE");
            }
        }
    }
    
    /// <summary>
    /// Sends a named message with one argument to the GUILayer's GameObject and to each of its
    /// ancestors, with options deciding whether an unhandled message is reported.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        /// <summary>
        /// Argument handed to each receiving method; no cast is applied, so any object, null
        /// included, is forwarded as it is.
        /// </summary>
        public  Variable valueIn;
        public  Variable valueOut;
        /// <summary>
        /// The stored value must unbox to SendMessageOptions; otherwise the cast throws before any
        /// receiver runs.
        /// </summary>
        public  Variable optionsIn;
        public  Variable optionsOut;
        /// <summary>
        /// Set to the GUILayer instance itself, because SendMessageUpwards has no return value.
        /// </summary>
        public Variable result;
        public GUILayerSendMessageUpwardsDo()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Receivers run inside this call, so their side effects happen before any output below
            // is written; with RequireReceiver and no matching method, Unity logs an error but the
            // block still goes on to its parameterless trigger.
            GUILayer.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Same shape as the block above, without the options port.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
         public Variable methodNameIn;
         public Variable methodNameOut;
         /// <summary>
         /// Forwarded without a cast, unlike methodName, which must be a string or null.
         /// </summary>
         public Variable valueIn;
         public Variable valueOut;
        public Variable result;
        public GUILayerSendMessageUpwardsDo1()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // With no options argument, this overload uses Unity's default of RequireReceiver, so
            // a message nobody handles is logged as an error.
            GUILayer.SendMessageUpwards((string)this.methodNameIn.Value, valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Smallest SendMessageUpwards overload: only the method name is sent, so receivers are called
    /// with no argument.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        /// <summary>
        /// Cast with (string); null is passed on to Unity, and a non-string value throws
        /// InvalidCastException.
        /// </summary>
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable result;
        public GUILayerSendMessageUpwardsDo2()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Unity's defaults apply here: no argument and RequireReceiver.
            GUILayer.SendMessageUpwards((string)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            // As in the other message blocks, result carries the instance forward in place of a
            // return value.
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// Name plus options but no argument; with DontRequireReceiver, a message that no method
    /// handles is dropped without a log entry.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public  Variable optionsIn;
        public  Variable optionsOut;
        public Variable result;
        public GUILayerSendMessageUpwardsDo3()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // The options cast happens inside the argument list, so a bad value throws before any
            // receiver runs and before any output changes.
            GUILayer.SendMessageUpwards((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage counterpart of the first upwards block; the message reaches only components on
    /// the GUILayer's own GameObject, not its parents or children.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public  Variable valueIn;
        public  Variable valueOut;
        public  Variable optionsIn;
        public  Variable optionsOut;
        public Variable result;
        public GUILayerSendMessageDo()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Every MonoBehaviour on that GameObject with a method of this name is called,
            // receiving valueIn's object as its argument.
            GUILayer.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // Result is set to the instance after the mirrored inputs and before the trigger,
            // matching the order used in the upwards blocks.
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage with a name and an argument, using Unity's default RequireReceiver option.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription("GUILayer.SendMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [System.Obsolete]
    public class GUILayerSendMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public  Variable valueIn;
        public  Variable valueOut;
        public Variable result;
        public GUILayerSendMessageDo1()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // The argument is read straight from valueIn with no cast, so any object, null
            // included, is sent.
            GUILayer.SendMessage((string)this.methodNameIn.Value, valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage with only a method name; receivers are called with no argument.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public Variable result;
        public GUILayerSendMessageDo2()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // A null methodName reaches Unity unchanged; apart from the instance test, the block
            // does no checking of its own.
            GUILayer.SendMessage((string)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage with a name and options but no argument, the options deciding whether a missing
    /// receiver is logged.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.SendMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerSendMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public  Variable optionsIn;
        public  Variable optionsOut;
        public Variable result;
        public GUILayerSendMessageDo3()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Both casts run before the message is sent, so either one failing leaves every output
            // untouched and fires no trigger.
            GUILayer.SendMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// BroadcastMessage blocks mirror the SendMessage ones but reach the GUILayer's GameObject and
    /// all of its children; here the argument port is named parameter rather than value.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        /// <summary>
        /// Handed to every receiver as the single argument, with no cast applied.
        /// </summary>
        public  Variable parameterIn;
        public  Variable parameterOut;
        public  Variable optionsIn;
        public  Variable optionsOut;
        public Variable result;
        public GUILayerBroadcastMessageDo()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Receivers on this GameObject and on every child run inside this call, before the
            // mirrored outputs below are written.
            GUILayer.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// BroadcastMessage with a name and an argument, using Unity's default RequireReceiver option.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [System.Obsolete]
    public class GUILayerBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public  Variable parameterIn;
        public  Variable parameterOut;
        public Variable result;
        public GUILayerBroadcastMessageDo1()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // A hierarchy in which no object has a method by this name still completes, fires the
            // parameterless trigger, and leaves only a Unity error log behind.
            GUILayer.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// BroadcastMessage with only a method name; every receiver in the hierarchy is called with no
    /// argument.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [System.Obsolete]
    public class GUILayerBroadcastMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public Variable result;
        public GUILayerBroadcastMessageDo2()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // Unity's defaults apply: no argument and RequireReceiver.
            GUILayer.BroadcastMessage((string)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = GUILayer;
            base.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Last of the four BroadcastMessage overloads: a name and options, no argument.
    /// </summary>
    [VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [System.Obsolete]
    public class GUILayerBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public  Variable methodNameIn;
        public  Variable methodNameOut;
        public  Variable optionsIn;
        public  Variable optionsOut;
        public Variable result;
        public GUILayerBroadcastMessageDo3()
        {
        }
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            GUILayer GUILayer = GUILayerIn.Value as GUILayer;
            if(null == GUILayer)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            
            // With DontRequireReceiver, children that lack the method are skipped silently.
            GUILayer.BroadcastMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = GUILayer;
            // Fired only after all three outputs are set; the early return on a missing instance
            // never reaches it.
            base.ActivateTrigger();
        }
    }
}
