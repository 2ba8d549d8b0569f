/*
 * Wraps methods that a UnityEngine.ParticleSystem inherits from Component and Object as visual
 * logic blocks, and adds one block that compares two ParticleSystemRenderMode values. Each block
 * reads its inputs from public Variable fields when its In entry trigger runs. A wrapper block
 * then calls the Unity method once, copies each argument it was given to a matching Out variable,
 * and activates an output trigger. Most blocks register Exit and Error outputs in
 * OnInitializeDefaultData and send a missing or wrongly typed instance to Error with a message.
 * The CompareTag block and the enum Compare block register TRUE and FALSE instead and branch on
 * their boolean result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Instance Methods

    #region GetComponents
    /// <summary>
    /// ParticleSystem.GetComponents()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - type (Type)
    /// 
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.GetComponents()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemGetComponentsDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance slot. The value is read with an as cast, so a value of any other type is
        /// treated the same as null and goes to Error.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// Written only on the failure path, with a fixed text. A successful run leaves it holding
        /// whatever it held before.
        /// </summary>
        public Variable errorMessage;
        /// <summary>
        /// Must hold a System.Type. It is cast directly, so any other non-null value throws
        /// InvalidCastException before any output is written.
        /// </summary>
        public Variable typeIn;
        /// <summary>
        /// Pass-through copy of typeIn. It is written only after the lookup has returned.
        /// </summary>
        public Variable typeOut;
        /// <summary>
        /// Receives the Component array from the lookup. On the Error path it keeps its previous
        /// contents.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Validates the instance, runs the lookup and fills result and typeOut, in that order,
        /// before taking the success path. A failed check takes the Error path with no lookup.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast yields null for a non-ParticleSystem value. The == below uses
            // UnityEngine.Object's overloaded equality, so a ParticleSystem that has been
            // destroyed also counts as null.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                // The name passed here must match the "Error" output registered in
                // OnInitializeDefaultData.
                this.ActivateTrigger("Error");
                return;
            }
            // GetComponents searches the whole GameObject the ParticleSystem is attached to, not
            // only the ParticleSystem itself. If the GameObject also carries two AudioSource
            // components and typeIn is typeof(AudioSource), result gets both. If none match, the
            // array is empty.
            result.Value = (UnityEngine.Component[])((UnityEngine.Component)particleSystem).GetComponents(((System.Type)typeIn.Value));
            // Echoes the input so that later blocks can read the type without a separate wire.
            typeOut.Value = typeIn.Value;
            // The no-argument call is the success path. It runs only after both outputs are set,
            // so they already hold the new values when the trigger is activated.
            this.ActivateTrigger();
        }

        /// <summary>
        /// Declares the outputs this block can fire. The Error name has to stay identical to the
        /// string used in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region CompareTag
    /// <summary>
    /// ParticleSystem.CompareTag()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - tag (String)
    /// 
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.CompareTag()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("CompareTag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemCompareTagDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Read with a direct cast below, not with as like the other wrappers, so this block has no
        /// Error branch.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        /// <summary>
        /// Tag string handed to CompareTag.
        /// </summary>
        public Variable tagIn;
        /// <summary>
        /// Copy of tagIn, made after the comparison.
        /// </summary>
        public Variable tagOut;
        /// <summary>
        /// Holds the boolean answer. It is also what In branches on.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Compares the GameObject's tag, stores the answer and echoes the tag, then chooses TRUE
        /// or FALSE from the stored answer.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // A value of another type throws InvalidCastException here. A null value reaches the
            // CompareTag call below unchecked.
            UnityEngine.ParticleSystem particleSystem = (UnityEngine.ParticleSystem)this.ParticleSystemIn.Value;
            // Compares the tag of the GameObject this ParticleSystem belongs to. If tagIn is
            // "Player" and that GameObject is tagged "Player", result becomes true; if it is
            // tagged "Enemy", result becomes false.
            result.Value = (System.Boolean)((UnityEngine.Component)particleSystem).CompareTag(((System.String)tagIn.Value));
            tagOut.Value = tagIn.Value;
            // Unboxing to bool is sound here because the previous statements have just stored a
            // System.Boolean in result.
            if ((bool)this.result.Value)
            {
                // The match path uses the no-argument call. The mismatch path below names FALSE
                // explicitly.
                this.ActivateTrigger();
            }
            else
            {
                // Must match the "FALSE" output registered below.
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Registers TRUE and FALSE in place of Exit and Error. In relies on the FALSE name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
        #endregion
    }
    #endregion

    #region SendMessageUpwards
    /// <summary>
    /// ParticleSystem.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageUpwardsDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance. A null or destroyed instance, or one of another type, is sent to Error
        /// before any message is sent.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        /// <summary>
        /// Name of the method to call on receivers. It is cast directly to string.
        /// </summary>
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Argument forwarded to each receiver. A null value is passed on as a null argument.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions. A null value fails when unboxed, before any
        /// receiver is called.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Set to the ParticleSystem itself, because SendMessageUpwards returns nothing.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Checks the instance, sends the message, then copies the three arguments and the instance
        /// to the outputs before taking the success path.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Same as-plus-Unity-null check as the other wrappers, so destroyed objects are also
            // rejected.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                // No message is sent and no output is touched on this path.
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessageUpwards(((System.String)methodNameIn.Value), ((System.Object)valueIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            // The outputs are written only after SendMessageUpwards returns. SendMessageUpwards
            // calls methodName on the MonoBehaviours of this GameObject and then on those of each
            // parent up the hierarchy. If the call throws, none of the outputs change.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Lets a following block keep working on the same instance without a separate wire.
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Exit and Error are the names In relies on.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessageUpwards
    /// <summary>
    /// ParticleSystem.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageUpwardsDo1: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance, checked for null and type before the call.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Forwarded value for the receivers. Unlike optionsIn in the four-argument blocks, a null
        /// value here does not throw.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        /// <summary>
        /// Receives the instance itself, because the call returns nothing.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Variant without an options input. The call below relies on the overload's default
        /// receiver option.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast together with Unity's == treats both wrong-type and destroyed values as
            // missing.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                // On this path methodNameOut, valueOut and result keep their earlier values.
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessageUpwards(((System.String)methodNameIn.Value), ((System.Object)valueIn.Value));
            // The echo outputs are filled only after the upward send has completed.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Exposes the instance unchanged to the next block.
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Registers the two outputs. "Error" must match the string used on the null path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessageUpwards
    /// <summary>
    /// ParticleSystem.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageUpwardsDo2: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance. It is the only input besides the method name.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        /// <summary>
        /// Method name to call on this GameObject and its ancestors. No argument is passed with it.
        /// </summary>
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Filled with the instance after a successful send.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Sends a parameterless message upward, then echoes the name and the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Rejects null, destroyed and wrong-type values before the send is attempted.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessageUpwards(((System.String)methodNameIn.Value));
            // Written after the send, so it stays unchanged if the send throws.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = particleSystem;
            // Success path, taken only after both outputs are set.
            this.ActivateTrigger();
        }

        /// <summary>
        /// Same output pair as the other wrapper blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessageUpwards
    /// <summary>
    /// ParticleSystem.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageUpwardsDo3: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for an upward send that has options but no value.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions. Unboxing a null value throws before the send
        /// happens.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Receives the instance itself.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Checks the instance, sends upward with the given options, then copies the name, the
        /// options and the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Missing, destroyed or wrongly typed instances go to Error.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessageUpwards(((System.String)methodNameIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            // The outputs are copied only after a completed send.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystem;
            // Success path after all three outputs are set.
            this.ActivateTrigger();
        }

        /// <summary>
        /// Exit and Error are registered for In's two paths.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessage
    /// <summary>
    /// ParticleSystem.SendMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for SendMessage. Unlike the upward variants, only this GameObject's own
        /// MonoBehaviours are called.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Argument forwarded to each receiver.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        /// <summary>
        /// Must be a boxed SendMessageOptions. A null value throws on unboxing.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Set to the instance, since SendMessage has no return value.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Validates the instance, sends to this GameObject only, then echoes all three arguments
        /// and the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast plus Unity's overloaded == sends destroyed objects to Error as well.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessage(((System.String)methodNameIn.Value), ((System.Object)valueIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            // Written after SendMessage has returned, so a throwing call leaves every output
            // unchanged.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystem;
            // Runs after all outputs hold this run's values.
            this.ActivateTrigger();
        }

        /// <summary>
        /// Output pair shared by the wrapper blocks. "Error" must match the string used in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessage
    /// <summary>
    /// ParticleSystem.SendMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageDo1: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for the two-argument SendMessage.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Value passed to the receivers. The overload used supplies the default options.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        /// <summary>
        /// Receives the instance after the send.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Same flow as the four-argument SendMessage block, without an options slot.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Wrong type, null and destroyed instances all fall into the branch below.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessage(((System.String)methodNameIn.Value), ((System.Object)valueIn.Value));
            // Copied only after the receivers have run.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = particleSystem;
            // Taken only when the send has returned normally.
            this.ActivateTrigger();
        }

        /// <summary>
        /// Registers the outputs that In activates.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessage
    /// <summary>
    /// ParticleSystem.SendMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageDo2: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for a parameterless SendMessage.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Receives the instance once the send completes.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Sends methodName to this GameObject with no argument, then echoes the name and the
        /// instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Same missing-instance guard as the other wrappers.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessage(((System.String)methodNameIn.Value));
            // Written after the call, so it stays unchanged if the call throws.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Exit and Error, as used in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region SendMessage
    /// <summary>
    /// ParticleSystem.SendMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemSendMessageDo3: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for SendMessage with options but no value.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Boxed SendMessageOptions is required. A null value throws when unboxed.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Receives the instance itself.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Sends to this GameObject with the chosen options, then echoes the name, the options and
        /// the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Rejects a null, destroyed or non-ParticleSystem value before anything is sent.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).SendMessage(((System.String)methodNameIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            // The outputs follow the send, so they reflect only completed calls.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Registers the two outputs that In relies on.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region BroadcastMessage
    /// <summary>
    /// ParticleSystem.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemBroadcastMessageDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for BroadcastMessage. The message reaches this GameObject and every
        /// child below it in the hierarchy.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Parameter forwarded to each receiver during the broadcast.
        /// </summary>
        public Variable parameterIn;
        public Variable parameterOut;
        /// <summary>
        /// Boxed SendMessageOptions. A null value throws on unboxing before the broadcast starts.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Set to the instance, since BroadcastMessage returns nothing.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Checks the instance, broadcasts downward, then copies the name, the parameter, the
        /// options and the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Missing or destroyed instances go to Error with the fixed message.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).BroadcastMessage(((System.String)methodNameIn.Value), ((System.Object)parameterIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            // Written only after the broadcast has visited all its receivers and returned.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Same Exit and Error pair as the other wrappers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region BroadcastMessage
    /// <summary>
    /// ParticleSystem.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - parameter (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemBroadcastMessageDo1: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for a broadcast with a parameter and the overload's default options.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Parameter passed to the receivers. A null value is forwarded as is.
        /// </summary>
        public Variable parameterIn;
        public Variable parameterOut;
        /// <summary>
        /// Receives the instance after the broadcast.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Broadcasts methodName with parameterIn down the hierarchy, then echoes both inputs and
        /// the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Guards against a null, destroyed or wrongly typed instance.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).BroadcastMessage(((System.String)methodNameIn.Value), ((System.Object)parameterIn.Value));
            // Filled after the broadcast returns.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Registers Exit and Error for the two paths in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region BroadcastMessage
    /// <summary>
    /// ParticleSystem.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemBroadcastMessageDo2: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for a parameterless broadcast.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Holds the instance after a successful broadcast.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Broadcasts methodName with no argument, then echoes the name and the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // On failure, nothing is broadcast and no output changes.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).BroadcastMessage(((System.String)methodNameIn.Value));
            // Set only after the broadcast completes.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// The output names must match the strings used in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region BroadcastMessage
    /// <summary>
    /// ParticleSystem.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemBroadcastMessageDo3: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance for a broadcast with options but no parameter.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Must unbox to SendMessageOptions. A null value throws before the broadcast.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Receives the instance itself.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Broadcasts with the chosen options, then echoes the name, the options and the instance.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast with Unity's == treats destroyed objects as null too.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.Component)particleSystem).BroadcastMessage(((System.String)methodNameIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            // Written after the broadcast, so they stay unchanged if it throws.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystem;
            this.ActivateTrigger();
        }

        /// <summary>
        /// Registers the two outputs used by In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #region GetInstanceID
    /// <summary>
    /// ParticleSystem.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - ParticleSystem Instance (ParticleSystem)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("ParticleSystem.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    public class ParticleSystemGetInstanceIDDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// Target instance whose id is read.
        /// </summary>
        public Variable ParticleSystemIn;
        public Variable errorMessage;
        /// <summary>
        /// Receives the boxed Int32 id. It is untouched on the Error path.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Checks the instance, then stores its instance id before taking the success path.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // A null, destroyed or wrongly typed value is rejected before the id is read.
            UnityEngine.ParticleSystem particleSystem = this.ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (particleSystem == null)
            {
                errorMessage.Value = (object)"ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // GetInstanceID is declared on UnityEngine.Object, hence the upcast. The id tells live
            // objects apart within one run, so two blocks reading the same ParticleSystem store
            // equal values.
            result.Value = (System.Int32)((UnityEngine.Object)particleSystem).GetInstanceID();
            this.ActivateTrigger();
        }

        /// <summary>
        /// Exit and Error, matching In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        #endregion
    }
    #endregion

    #endregion


    #region Enumerations

    #region Compare
    /// <summary>
    /// Compares the two ParticleSystemRenderMode enumerations
    /// </summary>
    [VisualLogicBlockDescription("Compares the two ParticleSystemRenderMode enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ParticleSystemRenderMode", ParentName = "ParticleSystemRenderMode Do")]
    public class ParticleSystemRenderModeCompareDo: LogicBlock
    {
        #region Variables
        /// <summary>
        /// First operand. It must box a value whose type can be unboxed to int, such as a
        /// ParticleSystemRenderMode, since it is unboxed straight to int.
        /// </summary>
        public Variable lhs;
        /// <summary>
        /// Second operand, unboxed the same way as lhs.
        /// </summary>
        public Variable rhs;
        /// <summary>
        /// Receives the equality answer and drives the branch in In.
        /// </summary>
        public Variable result;
        #endregion
        #region Triggers

        /// <summary>
        /// Compares the integer values behind the two enum inputs, stores the answer and picks TRUE
        /// or FALSE from it.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // If lhs and rhs box the same ParticleSystemRenderMode member, the ints are equal and
            // result is true; if they box different members, it is false. A null operand throws on
            // unboxing before result is set.
            result.Value = (System.Boolean)((int)lhs.Value == (int)rhs.Value);
            // Safe to unbox because the previous statement always stores a bool.
            if ((bool)this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                // Must match the "FALSE" output registered below.
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// TRUE and FALSE are the only outputs. In names FALSE explicitly and uses the no-argument
        /// call for a match.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
        #endregion
    }
    #endregion

    #endregion
}
