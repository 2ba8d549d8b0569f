/*
 * Wraps Component.BroadcastMessage and Component.GetInstanceID as visual logic blocks. When the In
 * entry trigger fires, each class reads its inputs from Variable fields and calls the Unity method
 * on the component held in ComponentIn. It then writes outputs and activates Exit. Four
 * BroadcastMessage blocks cover the method's parameter combinations: name alone, with parameter,
 * with options, and with both; a fifth block returns the instance ID. A missing or non-Component
 * input stops before any Unity call, writes a message to errorMessage and activates Error. Every
 * class carries [System.Obsolete], so code that references them compiles with a warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    // /////////////////////////////////////////////////////////////////////
    // BroadcastMessage
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
    [VisualLogicBlockDescription("Component.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Component Instance (Component)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class ComponentBroadcastMessageDo : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ComponentIn;
        /// <summary>
        /// Written only on the Error path; a successful run leaves whatever it held before.
        /// </summary>
        public Variable errorMessage;
        /// <summary>
        /// The (string) cast below throws InvalidCastException if this holds a non-string value,
        /// while a null value passes the cast as null.
        /// </summary>
        public Variable methodNameIn;
        /// <summary>
        /// The Out variables only echo the inputs unchanged after the call, so later blocks can
        /// reuse them without rewiring the inputs.
        /// </summary>
        public Variable methodNameOut;
        public Variable parameterIn;
        public Variable parameterOut;
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Receives the component itself, because BroadcastMessage returns nothing.
        /// </summary>
        public Variable result;

        // Register triggers
        public override void OnInitializeDefaultData()
        {
            // The Error path below activates "Error" by this exact name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // This function will be called when the block is being activated.
        [EntryTrigger]
        public void In()
        {
            // `as` yields null when the value is null or is not a Component. UnityEngine.Object's
            // == operator also treats a destroyed component as null, so all three cases take the
            // Error branch.
            Component vObject = ComponentIn.Value as Component;

            if (vObject == null)
            {
                errorMessage.Value = "Component Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the broadcast and every output assignment, so the outputs
                // keep their previous values after an error.
                return;
            }

            // Unity calls the named method on every MonoBehaviour on this component's GameObject
            // and its children. The unboxing cast of optionsIn.Value throws if that value is null.
            vObject.BroadcastMessage((string)methodNameIn.Value,
                (System.Object)parameterIn.Value,
                (UnityEngine.SendMessageOptions)optionsIn.Value);

            // Outputs are assigned only after BroadcastMessage returns, so an exception from a
            // receiver leaves them unset and Exit unfired.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = vObject;

            // Runs last, after every output has been assigned.
            ActivateTrigger(); // Exit
        }
    }

    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
    [VisualLogicBlockDescription("Component.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Component Instance (Component)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [System.Obsolete]
    public class ComponentBroadcastMessageDo1 : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ComponentIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable parameterIn;
        public Variable parameterOut;
        public Variable result;

        // Register triggers
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // This function will be called when the block is being activated.
        [EntryTrigger]
        public void In()
        {
            Component vObject = ComponentIn.Value as Component;

            if (vObject == null)
            {
                errorMessage.Value = "Component Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument, Unity's default SendMessageOptions.RequireReceiver
            // applies.
            vObject.BroadcastMessage((string)methodNameIn.Value,
                (System.Object)parameterIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;

            result.Value = vObject;

            ActivateTrigger(); // Exit
        }
    }

    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
    [VisualLogicBlockDescription("Component.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Component Instance (Component)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [System.Obsolete]
    public class ComponentBroadcastMessageDo2 : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ComponentIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable result;

        // Register triggers
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // This function will be called when the block is being activated.
        [EntryTrigger]
        public void In()
        {
            Component vObject = ComponentIn.Value as Component;

            if (vObject == null)
            {
                errorMessage.Value = "Component Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only the method name is sent, so receivers must take no argument or an optional one.
            vObject.BroadcastMessage((string)methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;

            result.Value = vObject;

            ActivateTrigger(); // Exit
        }
    }

    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
    [VisualLogicBlockDescription("Component.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Component Instance (Component)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class ComponentBroadcastMessageDo3 : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ComponentIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        // Register triggers
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // This function will be called when the block is being activated.
        [EntryTrigger]
        public void In()
        {
            Component vObject = ComponentIn.Value as Component;

            if (vObject == null)
            {
                errorMessage.Value = "Component Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options value here decides whether Unity reports a missing receiver; no argument
            // is passed to the receivers.
            vObject.BroadcastMessage((string)methodNameIn.Value,
                (UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = vObject;

            ActivateTrigger(); // Exit
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // GetInstanceID
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("GetInstanceID", "UnityEngine/Component", ParentName = "[Inherited] Component Do")]
    [VisualLogicBlockDescription("Component.GetInstanceID()\r\n\r\nInput parameters:\r\n - Component Instance (Component)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [System.Obsolete]
    public class ComponentGetInstanceIDDo : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ComponentIn;
        public Variable errorMessage;
        public Variable result;

        // Register triggers
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // This function will be called when the block is being activated.
        [EntryTrigger]
        public void In()
        {
            Component vObject = ComponentIn.Value as Component;

            if (vObject == null)
            {
                errorMessage.Value = "Component Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The int is boxed into result. Unlike the BroadcastMessage blocks, result here holds
            // the ID and not the component.
            result.Value = vObject.GetInstanceID();

            ActivateTrigger(); // Exit
        }
    }
}
