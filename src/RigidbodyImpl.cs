/*
 * Turns Rigidbody messaging calls and a few enum comparisons into logic blocks that run when their
 * entry trigger fires. Each Rigidbody block does the same steps in order. It casts the input
 * variable to a Rigidbody and, if that fails, writes a message and fires the Error outlet.
 * Otherwise it forwards the inputs to the matching Unity call, copies them unchanged to their
 * output variables, stores the Rigidbody (or, for GetInstanceID, its ID) in result, and fires the
 * success outlet. The Compare blocks unbox both operands to int, store their equality as a bool in
 * result and branch on it. No state is shared between blocks; each reads and writes only its own
 * Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region SendMessageUpwards

            /// <summary>
            /// Calls SendMessageUpwards with a method name and one argument. Unity invokes the
            /// named method on every script of the Rigidbody's GameObject, then on each parent up
            /// to the root. Beyond that call, the block only handles the null case and copies
            /// inputs to outputs.
            /// </summary>
            [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do"), VisualLogicBlockDescription("Rigidbody.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
            [System.Obsolete]
    public class RigidbodySendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the target as an untyped value. Only a Rigidbody is used; any other type, like an
        /// empty value, ends on the Error outlet.
        /// </summary>
        public Variable RigidbodyIn;
        /// <summary>
        /// Written only on failure, so after a success it still holds whatever an earlier failure
        /// left there.
        /// </summary>
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Handed to the receivers as their single argument; null is passed through as is.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;

        /// <summary>
        /// Set to the same Rigidbody on success, so a following block can keep working on it
        /// without reading RigidbodyIn again.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both outlets are registered here. In fires the success path with the argumentless
            // ActivateTrigger and the failure path by the name "Error", so renaming this string
            // means renaming that call too.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            // The as cast yields null instead of throwing for a wrong type, so one check covers
            // both wrong-type and empty input. Because InstanceIn is typed Rigidbody, the test
            // below uses Unity's object equality, which also treats a destroyed Rigidbody as null.
            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the Unity call and leaves every output, including result,
                // at its previous value.
                return;
                
            }
    
            // The (string) cast throws InvalidCastException for a non-string name but lets null
            // through. Unity delivers the message synchronously, so all receivers have run before
            // the outputs below are written.
            InstanceIn.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);
            // Outputs are copied only after the call returns. If the call or a cast throws, none
            // of them change and no outlet fires.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = InstanceIn;
            
          
            // Fired last, after every output has been written.
            ActivateTrigger();
        }
    }
    #endregion
    #region SendMessageUpwards
    // SendMessageUpwards(  string methodName)
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do"), VisualLogicBlockDescription("Rigidbody.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
            [System.Obsolete]
    public class RigidbodySendMessageUpwardsDo2 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Name-only overload: receivers are called with no argument, so this block has no
            // value input or output.
            InstanceIn.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Only methodName is passed through; result again echoes the instance.
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region SendMessageUpwards
    // SendMessageUpwards(  string methodName, SendMessageOptions options);
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do"), VisualLogicBlockDescription("Rigidbody.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
            [System.Obsolete]
    public class RigidbodySendMessageUpwardsDo3 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Expected to hold a boxed int or a boxed SendMessageOptions; both unbox through the (int)
        /// cast below.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // The double cast unboxes to int and then converts to the enum, so a boxed 1 becomes
            // DontRequireReceiver and a boxed 0 becomes RequireReceiver. An out-of-range int such
            // as 5 is not rejected and passes through as (SendMessageOptions)5. A null optionsIn
            // throws NullReferenceException, and a boxed long or string throws
            // InvalidCastException; both happen before any message is sent.
            InstanceIn.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)(int)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // optionsOut receives the original boxed object, not the converted enum, so a boxed
            // int stays an int downstream.
            optionsOut.Value = optionsIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region SendMessage
    // SendMessage(  string methodName, object value, SendMessageOptions options);
    [VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [System.Obsolete]
    public class RigidbodySendMessageDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // SendMessage reaches only scripts on the Rigidbody's own GameObject, unlike the
            // Upwards and Broadcast variants. Value and options are converted exactly as in the
            // blocks above.
            InstanceIn.SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)(int)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // As before, the unconverted options object is echoed, not the enum passed to Unity.
            optionsOut.Value = optionsIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region SendMessage
    // SendMessage(  string methodName, object value);
    [VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [System.Obsolete]
    public class RigidbodySendMessageDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable valueIn;
        public Variable valueOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Two-argument overload. Options stay at Unity's default, which requires a receiver.
            InstanceIn.SendMessage((string)methodNameIn.Value, (object)valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region SendMessage
    // SendMessage(  string methodName);
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do"), VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
            [System.Obsolete]
    public class RigidbodySendMessageDo2 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Name-only form: no argument is sent and the default options apply.
            InstanceIn.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region SendMessage
    // SendMessage(  string methodName, SendMessageOptions options);
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do"), VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
            [System.Obsolete]
    public class RigidbodySendMessageDo3 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Sends options without a value, so receivers are called with no argument.
            InstanceIn.SendMessage((string)methodNameIn.Value, (SendMessageOptions)(int)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region BroadcastMessage
    // BroadcastMessage(  string methodName, object parameter, SendMessageOptions options);
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do"), VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
            [System.Obsolete]
    public class RigidbodyBroadcastMessageDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Named parameter rather than value, following the Unity signature; it plays the same role
        /// as valueIn in the SendMessage blocks.
        /// </summary>
        public Variable parameterIn;
        public Variable parameterOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // BroadcastMessage goes downward, to the Rigidbody's GameObject and every child
            // beneath it, the opposite direction from SendMessageUpwards. The options conversion
            // and its exceptions match the other blocks.
            InstanceIn.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)(int)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region BroadcastMessage
    // BroadcastMessage(  string methodName, object parameter);
    [VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [System.Obsolete]
    public class RigidbodyBroadcastMessageDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable parameterIn;
        public Variable parameterOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Parameter-only overload; options stay at Unity's default.
            InstanceIn.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region BroadcastMessage
    // BroadcastMessage(  string methodName);
    [VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [System.Obsolete]
    public class RigidbodyBroadcastMessageDo2 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Name-only broadcast: descendants are called with no argument.
            InstanceIn.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region BroadcastMessage
    // BroadcastMessage(  string methodName, SendMessageOptions options);
    [VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [System.Obsolete]
    public class RigidbodyBroadcastMessageDo3 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
            // Broadcast with options but no argument; the int unboxing rules above apply to
            // optionsIn.
            InstanceIn.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)(int)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = InstanceIn;
            
          
            ActivateTrigger();
        }
    }
    #endregion
    #region GetInstanceID
    // GetInstanceID();
    [VisualLogicBlockDescription("Rigidbody.GetInstanceID()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [System.Obsolete]
    public class RigidbodyGetInstanceIDDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;

        /// <summary>
        /// Unlike in the messaging blocks, result here holds the instance ID as an int, not the
        /// Rigidbody. A consumer expecting a Rigidbody in result will not get one.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {

            
            Rigidbody InstanceIn;

            InstanceIn = RigidbodyIn.Value as Rigidbody;

            if(InstanceIn == null)
            {
                             
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
                
            }
    
                        // The ID is read again on each entry; nothing is kept between runs, and no
                        // inputs are echoed.
                        result.Value = InstanceIn.GetInstanceID();
                        
          
            ActivateTrigger();
        }
    }
    #endregion
    #region RigidbodyConstraints Compare

    /// <summary>
    /// Checks two RigidbodyConstraints values for exact equality. Because it is a flags enum,
    /// comparing a combination with one of its own flags gives FALSE; this is not a test for
    /// whether a flag is contained.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RigidbodyConstraints", ParentName = "RigidbodyConstraints Do")]
    [VisualLogicBlockDescription("Compares the two RigidbodyConstraints enumerations")]
    public class RigidbodyConstraintsCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE is reached through the argumentless ActivateTrigger call and FALSE by name, the
            // same pairing the Rigidbody blocks use for Exit and Error.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Each operand is unboxed to int, which works for a boxed int or a boxed enum with an
            // int underlying type, so a boxed enum worth 4 and a boxed 4 compare TRUE. A null
            // operand throws NullReferenceException, and any other boxed type throws
            // InvalidCastException, before result is written.
            result.Value = ((int)lhs.Value == (int)rhs.Value);

            // The branch reads result back rather than a local, so result is always written before
            // either outlet fires.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    #endregion

    #region RigidbodyInterpolation Compare

    /// <summary>
    /// Same exact-int comparison, applied to RigidbodyInterpolation values.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RigidbodyInterpolation", ParentName = "RigidbodyInterpolation Do")]
    [VisualLogicBlockDescription("Compares the two RigidbodyInterpolation enumerations")]
    public class RigidbodyInterpolationCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Only numbers matter. Values from two different enum types with equal numbers would
            // also compare TRUE, since nothing checks the operand types.
            result.Value = ((int)lhs.Value == (int)rhs.Value);

            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    #endregion

    #region RuntimePlatform Compare

    /// <summary>
    /// Same exact-int comparison, applied to RuntimePlatform values.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RuntimePlatform", ParentName = "RuntimePlatform Do")]
    [VisualLogicBlockDescription("Compares the two RuntimePlatform enumerations")]
    public class RuntimePlatformCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Equality of the underlying ints decides the outcome; the enum names themselves are
            // never consulted.
            result.Value = ((int)lhs.Value == (int)rhs.Value);

            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    #endregion

    #region ScaleMode Compare

    /// <summary>
    /// Same exact-int comparison, applied to ScaleMode values.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ScaleMode", ParentName = "ScaleMode Do")]
    [VisualLogicBlockDescription("Compares the two ScaleMode enumerations")]
    public class ScaleModeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Operands that are both boxed ints of equal value give TRUE even when neither came
            // from ScaleMode.
            result.Value = ((int)lhs.Value == (int)rhs.Value);

            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    #endregion
}
