/*
 * Exposes the properties of a Unity ConstantForce component as visual logic blocks, one class per
 * property and direction. When In fires, every block casts ConstantForceIn to ConstantForce and
 * activates Error with a message if that yields null. Otherwise it reads the property into an Out
 * variable, or writes the In variable into the property, and then activates Exit. Set blocks also
 * pass the same instance on through ConstantForceOut so later blocks can keep working on it. The
 * four force and torque vectors and enabled can be read and written, while transform, rigidbody,
 * camera, light, animation and constantForce are read-only. The enabled and inherited-property
 * blocks are marked [System.Obsolete].
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    // /////////////////////////////////////////////////////////////////////
    // force: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("force", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return force (Vector3) property of ConstantForce")]
    public class ConstantForceforceGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the force vector, boxed as a Vector3, and only on the Exit path.
        /// </summary>
        public Variable forceOut;
        /// <summary>
        /// Written only when the input is empty; a successful run leaves its earlier text in place.
        /// </summary>
        public Variable errorMessage;

        // Register triggers
        public override void OnInitializeDefaultData()
        {
            // These are the only two triggers this block activates, and the Error branch activates
            // "Error" by name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // This function will be called when the block is being activated.
        [EntryTrigger]
        public void In()
        {
            // Fixed at false; it is used only in the else-if test below.
            bool ExpectEmpty = false;

            // `as` folds three cases into the empty case: a null value, a value of another type,
            // and a destroyed component, which UnityEngine.Object's == operator reports as null.
            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            bool isConstantForceInEmpty = vObject == null;

            // Error branch: the property is not read and forceOut keeps its previous value.
            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // This branch is reached only when isConstantForceInEmpty is false, so its
                // comparison with ExpectEmpty (false == false) always holds. Exactly one branch
                // therefore runs on each activation.
                forceOut.Value = vObject.force;
                // Fires only after forceOut holds this run's value.
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // force: Set
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("force", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets force (Vector3) property of ConstantForce")]
    public class ConstantForceforceSet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Must hold a boxed Vector3: the unboxing cast below throws NullReferenceException for
        /// null and InvalidCastException for any other type.
        /// </summary>
        public Variable forceIn;
        /// <summary>
        /// Set on success to the same instance that was modified, not to a copy.
        /// </summary>
        public Variable ConstantForceOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            // A null, wrongly typed or destroyed input leads to Error before forceIn is ever cast.
            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                // The component and ConstantForceOut stay unchanged on this path.
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Vector3 is a struct, so the component stores its own copy; replacing
                // forceIn.Value later does not change the force already set.
                vObject.force = (Vector3)forceIn.Value;
                // Assigned after the write, so a failed cast on the line above leaves
                // ConstantForceOut untouched and Exit unfired.
                ConstantForceOut.Value = vObject;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // relativeForce: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("relativeForce", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return relativeForce (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeForceGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives relativeForce, the force Unity applies in the component's local space.
        /// </summary>
        public Variable relativeforceOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            // Same empty check as the other blocks: null, wrong type or destroyed all count as
            // empty.
            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // The vector is boxed into relativeforceOut before Exit is activated.
                relativeforceOut.Value = vObject.relativeForce;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // relativeForce: Set
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("relativeForce", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets relativeForce (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeForceSet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Must be a boxed Vector3; a null or differently typed value makes the cast below throw.
        /// </summary>
        public Variable relativeForceIn;
        public Variable ConstantForceOut;
        public Variable errorMessage;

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
            // Constant false, compared in the else-if so that branch runs whenever the input is
            // present.
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Only relativeForce changes; force keeps its own value.
                vObject.relativeForce = (Vector3)relativeForceIn.Value;
                // Passes the modified instance on so a following Set block can chain from it.
                ConstantForceOut.Value = vObject;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // torque: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("torque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return torque (Vector3) property of ConstantForce")]
    public class ConstantForcetorqueGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the torque vector, boxed, only on the Exit path.
        /// </summary>
        public Variable torqueOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // True for a null value, a non-ConstantForce value or a destroyed component.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Reads torque, the counterpart of force for rotation; the value is copied out as
                // a boxed struct.
                torqueOut.Value = vObject.torque;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // torque: Set
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("torque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets torque (Vector3) property of ConstantForce")]
    public class ConstantForcetorqueSet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Must hold a boxed Vector3, or the unboxing cast below throws.
        /// </summary>
        public Variable torqueIn;
        public Variable ConstantForceOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                // Error leaves torque and ConstantForceOut unchanged.
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Writes a copy of the vector into the component's torque.
                vObject.torque = (Vector3)torqueIn.Value;
                // Same instance as ConstantForceIn, now carrying the new torque.
                ConstantForceOut.Value = vObject;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // relativeTorque: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("relativeTorque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return relativeTorque (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeTorqueGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives relativeTorque, the torque expressed in the component's local space.
        /// </summary>
        public Variable relativetorqueOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // Empty means null, wrong type or destroyed, exactly as in the other blocks.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Boxed and stored before Exit, so blocks after Exit can read it.
                relativetorqueOut.Value = vObject.relativeTorque;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // relativeTorque: Set
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("relativeTorque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets relativeTorque (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeTorqueSet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// A boxed Vector3 is required; null or another type makes the cast throw.
        /// </summary>
        public Variable relativeTorqueIn;
        public Variable ConstantForceOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                // Neither relativeTorque nor ConstantForceOut is touched on this path.
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Only relativeTorque changes; the other three vectors keep their values.
                vObject.relativeTorque = (Vector3)relativeTorqueIn.Value;
                // Passes the same instance onward for chaining.
                ConstantForceOut.Value = vObject;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // enabled: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("enabled", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForceenabledGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the component's enabled flag as a boxed bool.
        /// </summary>
        public Variable enabledOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // A destroyed component counts as empty here, so enabled is never read from it.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Reads the enabled flag that ConstantForce inherits from Behaviour.
                enabledOut.Value = vObject.enabled;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // enabled: Set
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("enabled", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForceenabledSet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Must hold a boxed bool: the cast below throws for null or for any other type, including
        /// an int such as 0 or 1.
        /// </summary>
        public Variable enabledIn;
        public Variable ConstantForceOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // The empty check runs before the cast of enabledIn, so a bad ConstantForceIn is
            // reported as Error even if enabledIn is also invalid.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // The flag is written straight onto the component.
                vObject.enabled = (bool)enabledIn.Value;
                // Output is assigned after the write, so it always reflects the new flag.
                ConstantForceOut.Value = vObject;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // transform: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("transform", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForcetransformGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the Transform of the GameObject that owns the component.
        /// </summary>
        public Variable transformOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // True for null, wrong type or destroyed input.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // The result is stored without a null check and Exit fires either way.
                transformOut.Value = vObject.transform;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // rigidbody: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("rigidbody", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForcerigidbodyGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives whatever the rigidbody property returns, with no check of its own.
        /// </summary>
        public Variable rigidbodyOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // Empty input goes to Error before the rigidbody property is accessed.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Any null result is stored as-is and Exit still fires, so later blocks must
                // handle an empty rigidbodyOut.
                rigidbodyOut.Value = vObject.rigidbody;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // camera: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("camera", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForcecameraGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the value of the inherited camera property.
        /// </summary>
        public Variable cameraOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // Destroyed, null and non-ConstantForce inputs all count as empty.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // A null camera is passed through unchanged and still ends on Exit, not Error.
                cameraOut.Value = vObject.camera;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // light: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("light", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return light (Light) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForcelightGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the value of the inherited light property.
        /// </summary>
        public Variable lightOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // Empty input goes to Error before light is accessed.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // The value is stored without checking it, and Exit follows.
                lightOut.Value = vObject.light;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // animation: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("animation", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForceanimationGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the value of the inherited animation property.
        /// </summary>
        public Variable animationOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // True for null, wrong type or destroyed input.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // Stored unchecked; a null value still ends on Exit.
                animationOut.Value = vObject.animation;
                ActivateTrigger(); // Exit
            }
        }
    }

    // /////////////////////////////////////////////////////////////////////
    // constantForce: Get
    // /////////////////////////////////////////////////////////////////////

    [VisualLogicBlock("constantForce", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ConstantForce")]
    [System.Obsolete]
    public class ConstantForceconstantForceGet : LogicBlock
    {
        // Create local variables to hold references to your variables
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives the value of the inherited constantForce property, read from the input
        /// component itself.
        /// </summary>
        public Variable constantforceOut;
        public Variable errorMessage;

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
            bool ExpectEmpty = false;

            ConstantForce vObject = ConstantForceIn.Value as ConstantForce;
            // The same empty check used throughout: null, wrong type or destroyed.
            bool isConstantForceInEmpty = vObject == null;

            if (isConstantForceInEmpty)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (isConstantForceInEmpty == ExpectEmpty)
            {
                // The value is stored without a check and the block ends on Exit, the last block
                // in this set to do so.
                constantforceOut.Value = vObject.constantForce;
                ActivateTrigger(); // Exit
            }
        }
    }
}
