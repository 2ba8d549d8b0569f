/*
 * Exposes the properties of a Unity CharacterJoint as visual-logic blocks, with one class per
 * property and direction. Get blocks copy a property into an output Variable. Set blocks write an
 * input Variable into the property and pass the same joint on. Each block registers its "Exit" and
 * "Error" triggers in OnInitializeDefaultData and does all its work in its In entry method. In
 * casts CharacterJointIn.Value to CharacterJoint; on null it writes "CharacterJoint is NULL" to
 * errorMessage and fires "Error", otherwise it reads or writes the property and fires the unnamed
 * trigger. The blocks share no state and meet only through the Variables a graph wires between
 * them.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region CharacterJoint.targetRotation -> Set

	/// <summary>
	/// Set block for CharacterJoint.targetRotation. Its attribute carries the property name, the
	/// "UnityEngine/CharacterJoint" path and a ParentName group. Properties that CharacterJoint
	/// declares itself go under "CharacterJoint Set", while those taken from its base classes go
	/// under "[Inherited] CharacterJoint Set".
	/// </summary>
	[VisualLogicBlock("targetRotation", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescription("Sets targetRotation (Quaternion) property of CharacterJoint")]
    public class CharacterJointtargetRotationSet : LogicBlock
    {	
        /// <summary>
        /// Input joint, read through an `as` cast. A null value and an object of any other type
        /// both end on the Error path with the same message.
        /// </summary>
        public Variable CharacterJointIn;
        /// <summary>
        /// Value to assign. It is cast straight to Quaternion with no check of its own, so it must
        /// already hold a Quaternion when In runs; only the joint input is validated.
        /// </summary>
        public Variable targetRotationIn;
        /// <summary>
        /// Receives the same joint instance after the write, so a graph can chain several Set
        /// blocks on one joint, for example targetRotation and then anchor.
        /// </summary>
        public Variable CharacterJointOut;
        /// <summary>
        /// Written only on failure; the success path never touches it. After a failed run followed
        /// by a good one, it still holds the old "CharacterJoint is NULL" text.
        /// </summary>
        public Variable errorMessage;

        /// <summary>
        /// Empty; the output triggers are registered in OnInitializeDefaultData rather than here.
        /// </summary>
        public CharacterJointtargetRotationSet()
        {
        }

        /// <summary>
        /// Declares the two outputs the block can fire. "Exit" is registered by name, while the
        /// success path in In calls ActivateTrigger with no name and "Error" is fired by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		/// <summary>
		/// Entry point. A single call does the whole check-then-write step and fires exactly one
		/// trigger, either "Error" or the unnamed one.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
            // resultTrue is a constant true, so the else-if below is taken exactly when the joint
            // is non-null, and the two branches together cover every case.
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                // The message is stored before the trigger fires, so whatever "Error" starts can
                // already read it.
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // The property is written before CharacterJointOut and the trigger, so downstream
                // blocks see the new rotation. If this cast throws, neither output is set and no
                // trigger fires.
                oCharacterJoint.targetRotation = (UnityEngine.Quaternion)targetRotationIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
	#region CharacterJoint.targetAngularVelocity -> Get

	/// <summary>
	/// Get block for targetAngularVelocity. Unlike the Set blocks, it has no value input and no
	/// joint output; it only reads.
	/// </summary>
	[VisualLogicBlock("targetAngularVelocity", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescription("Return targetAngularVelocity (Vector3) property of CharacterJoint")]
    public class CharacterJointtargetAngularVelocityGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Holds the Vector3 as it was when In ran. Vector3 is a struct, so later changes to the
        /// joint do not alter the stored value.
        /// </summary>
        public Variable targetangularvelocityOut;
        public Variable errorMessage;

        public CharacterJointtargetAngularVelocityGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            // Same pair of outputs as every block here, so graphs can wire success and failure the
            // same way for any property.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In()
		{
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            // On a null joint only errorMessage changes, and targetangularvelocityOut keeps
            // whatever an earlier run left in it.
            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // The output is filled before the success trigger, so the blocks it starts read
                // the current velocity.
                targetangularvelocityOut.Value = oCharacterJoint.targetAngularVelocity;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.targetAngularVelocity -> Set

	/// <summary>
	/// Uses the spelled-out ...Attribute names. C# resolves [VisualLogicBlock] and
	/// [VisualLogicBlockAttribute] to the same attribute class, so this matches the shorter form on
	/// the first block.
	/// </summary>
	[VisualLogicBlockAttribute("targetAngularVelocity", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets targetAngularVelocity (Vector3) property of CharacterJoint")]
    public class CharacterJointtargetAngularVelocitySet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Must hold a Vector3. The unchecked cast at the write means a missing or mistyped value
        /// is not sent through "Error".
        /// </summary>
        public Variable targetAngularVelocityIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointtargetAngularVelocitySet()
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
            // Same null test as the other blocks: only a CharacterJoint instance reaches the write
            // below.
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Assigns a whole Vector3. Changing one component alone would take a Get, an edit
                // and this Set, because the property hands back a copy.
                oCharacterJoint.targetAngularVelocity = (UnityEngine.Vector3)targetAngularVelocityIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
	#region CharacterJoint.rotationDrive -> Get

	/// <summary>
	/// Get block for rotationDrive, whose value is a JointDrive struct.
	/// </summary>
	[VisualLogicBlockAttribute("rotationDrive", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return rotationDrive (JointDrive) property of CharacterJoint")]
    public class CharacterJointrotationDriveGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Holds a copy of the JointDrive. Editing its fields downstream leaves the joint unchanged
        /// until the edited struct is written back through CharacterJointrotationDriveSet.
        /// </summary>
        public Variable rotationdriveOut;
        public Variable errorMessage;

        public CharacterJointrotationDriveGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Reads the whole drive in one step; no field of it is picked out here.
                rotationdriveOut.Value = oCharacterJoint.rotationDrive;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.rotationDrive -> Set

	/// <summary>
	/// Set block for rotationDrive. It replaces the whole JointDrive struct on the joint.
	/// </summary>
	[VisualLogicBlockAttribute("rotationDrive", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets rotationDrive (JointDrive) property of CharacterJoint")]
    public class CharacterJointrotationDriveSet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Must hold a complete JointDrive. Every field of it replaces the joint's current drive,
        /// so fields that should stay as they are need to come from a prior Get.
        /// </summary>
        public Variable rotationDriveIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointrotationDriveSet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // The cast unboxes the struct, and the joint then receives its own copy of it.
                oCharacterJoint.rotationDrive = (UnityEngine.JointDrive)rotationDriveIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
    #region CharacterJoint.connectedBody -> Get

	/// <summary>
	/// Get block for connectedBody. It is the first of the "[Inherited]" group, which holds
	/// properties CharacterJoint takes from its base classes.
	/// </summary>
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return connectedBody (Rigidbody) property of CharacterJoint")]
    public class CharacterJointconnectedBodyGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Holds the Rigidbody reference itself, not a copy, so changes made through it act on that
        /// body. It may be null when the joint has no connected body.
        /// </summary>
        public Variable connectedbodyOut;
        public Variable errorMessage;

        public CharacterJointconnectedBodyGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // A null connectedBody still takes the success path, because only the joint is
                // tested.
                connectedbodyOut.Value = oCharacterJoint.connectedBody;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.connectedBody -> Set

	/// <summary>
	/// Set block for connectedBody. It links the joint to the Rigidbody given in connectedBodyIn.
	/// </summary>
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets connectedBody (Rigidbody) property of CharacterJoint")]
    public class CharacterJointconnectedBodySet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Cast with a reference cast, so a null input passes and is assigned as null instead of
        /// ending on "Error".
        /// </summary>
        public Variable connectedBodyIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointconnectedBodySet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Stores the reference, not a copy, so the joint and the graph refer to the same
                // Rigidbody afterwards.
                oCharacterJoint.connectedBody = (UnityEngine.Rigidbody)connectedBodyIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
	#region CharacterJoint.axis -> Get

	/// <summary>
	/// Get block for axis, returned as a Vector3 copy.
	/// </summary>
	[VisualLogicBlockAttribute("axis", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return axis (Vector3) property of CharacterJoint")]
    public class CharacterJointaxisGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Receives the axis vector on success and is left as it was on failure.
        /// </summary>
        public Variable axisOut;
        public Variable errorMessage;

        public CharacterJointaxisGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Reads the property once; later runs of In read it again rather than reusing this
                // value.
                axisOut.Value = oCharacterJoint.axis;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.axis -> Set

	/// <summary>
	/// Set block for axis. It shares the input, output and trigger pattern of the other Set blocks.
	/// </summary>
	[VisualLogicBlockAttribute("axis", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets axis (Vector3) property of CharacterJoint")]
    public class CharacterJointaxisSet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Must hold a Vector3, passed through without checks; the block does not change its
        /// length.
        /// </summary>
        public Variable axisIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointaxisSet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Example: with axisIn holding (1, 0, 0), the joint's axis becomes that vector and
                // CharacterJointOut then refers to the joint from CharacterJointIn.
                oCharacterJoint.axis = (UnityEngine.Vector3)axisIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
    #region CharacterJoint.anchor -> Get

	/// <summary>
	/// Get block for anchor, a Vector3 property.
	/// </summary>
	[VisualLogicBlockAttribute("anchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return anchor (Vector3) property of CharacterJoint")]
    public class CharacterJointanchorGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Filled only on the success path, before the unnamed trigger fires.
        /// </summary>
        public Variable anchorOut;
        public Variable errorMessage;

        public CharacterJointanchorGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                anchorOut.Value = oCharacterJoint.anchor;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.anchor -> Set

	/// <summary>
	/// Set block for anchor. Chaining it after another Set block works because each Set block emits
	/// the joint it changed.
	/// </summary>
	[VisualLogicBlockAttribute("anchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets anchor (Vector3) property of CharacterJoint")]
    public class CharacterJointanchorSet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Must hold a Vector3; there is no range check, so any vector is written as given.
        /// </summary>
        public Variable anchorIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointanchorSet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Example: with anchorIn holding (0, 0.5, 0), the joint's anchor becomes (0, 0.5,
                // 0), and the same joint is passed to CharacterJointOut.
                oCharacterJoint.anchor = (UnityEngine.Vector3)anchorIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
	#region CharacterJoint.breakForce -> Get

	/// <summary>
	/// Get block for breakForce, a float.
	/// </summary>
	[VisualLogicBlockAttribute("breakForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return breakForce (Single) property of CharacterJoint")]
    public class CharacterJointbreakForceGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Holds the float read from the joint at the time In ran.
        /// </summary>
        public Variable breakforceOut;
        public Variable errorMessage;

        public CharacterJointbreakForceGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Copies the number as it stands; no conversion or rounding happens here.
                breakforceOut.Value = oCharacterJoint.breakForce;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.breakForce -> Set

	/// <summary>
	/// Set block for breakForce.
	/// </summary>
	[VisualLogicBlockAttribute("breakForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets breakForce (Single) property of CharacterJoint")]
    public class CharacterJointbreakForceSet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Cast to float with no check, so its value has to convert to float when In runs; the
        /// block applies no range or sign check.
        /// </summary>
        public Variable breakForceIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointbreakForceSet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Example: with breakForceIn holding 500f, breakForce becomes 500 and the joint
                // goes on to CharacterJointOut before the unnamed trigger fires.
                oCharacterJoint.breakForce = (float)breakForceIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion
	#region CharacterJoint.breakTorque -> Get

	/// <summary>
	/// Get block for breakTorque, the torque counterpart of breakForce.
	/// </summary>
	[VisualLogicBlockAttribute("breakTorque", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return breakTorque (Single) property of CharacterJoint")]
    public class CharacterJointbreakTorqueGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        /// <summary>
        /// Receives the float only when the joint input is valid.
        /// </summary>
        public Variable breaktorqueOut;
        public Variable errorMessage;

        public CharacterJointbreakTorqueGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Copies the value before the trigger, so downstream blocks see it at once.
                breaktorqueOut.Value = oCharacterJoint.breakTorque;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.breakTorque -> Set

	/// <summary>
	/// Set block for breakTorque.
	/// </summary>
	[VisualLogicBlockAttribute("breakTorque", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets breakTorque (Single) property of CharacterJoint")]
    public class CharacterJointbreakTorqueSet : LogicBlock
    {	
        public Variable CharacterJointIn;
        /// <summary>
        /// Cast to float without a check, exactly like breakForceIn.
        /// </summary>
        public Variable breakTorqueIn;
        public Variable CharacterJointOut;
        public Variable errorMessage;

        public CharacterJointbreakTorqueSet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Writes the torque limit, then forwards the joint; on failure neither the joint
                // nor CharacterJointOut is touched.
                oCharacterJoint.breakTorque = (float)breakTorqueIn.Value;
                CharacterJointOut.Value = oCharacterJoint;
                ActivateTrigger();
            }
		}
    }
    #endregion

	#region CharacterJoint.transform -> Get
    /// <summary>
    /// [Obsolete] marks this class itself, so the compiler warns wherever the type is referenced.
    /// The block outputs the joint's Transform reference.
    /// </summary>
    [Obsolete]
	[VisualLogicBlockAttribute("transform", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of CharacterJoint")]
    public class CharacterJointtransformGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable transformOut;
        public Variable errorMessage;

        public CharacterJointtransformGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Passes on the Transform reference; the graph then acts on that same Transform.
                transformOut.Value = oCharacterJoint.transform;
                ActivateTrigger();
            }
		}
    }
    #endregion
	#region CharacterJoint.rigidbody -> Get
    /// <summary>
    /// System.Obsolete is the same attribute as the [Obsolete] used elsewhere, given the using
    /// System directive. The order of the attributes has no effect.
    /// </summary>
    [System.Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of CharacterJoint")]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    public class CharacterJointrigidbodyGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable rigidbodyOut;
        public Variable errorMessage;

        public CharacterJointrigidbodyGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Reads the rigidbody property and stores whatever reference it returns, including
                // null.
                rigidbodyOut.Value = oCharacterJoint.rigidbody;
                ActivateTrigger();
            }
		}
    }
    #endregion
    // This attribute applies to CharacterJointcameraGet. The #region line between them is a
    // preprocessor directive, so the attribute still attaches to the next class.
    [Obsolete]
	#region CharacterJoint.camera -> Get

	[VisualLogicBlockAttribute("camera", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of CharacterJoint")]
    public class CharacterJointcameraGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable cameraOut;
        public Variable errorMessage;

        public CharacterJointcameraGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Stores the camera reference returned by the joint, whatever it is, and then
                // fires the success trigger.
                cameraOut.Value = oCharacterJoint.camera;
                ActivateTrigger();
            }
		}
    }
    #endregion
    // As with the camera block, the #region line does not separate this [Obsolete] from
    // CharacterJointlightGet.
    [Obsolete]
	#region CharacterJoint.light -> Get

	[VisualLogicBlockAttribute("light", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of CharacterJoint")]
    public class CharacterJointlightGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable lightOut;
        public Variable errorMessage;

        public CharacterJointlightGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // The light reference is stored as returned; a null result still counts as
                // success.
                lightOut.Value = oCharacterJoint.light;
                ActivateTrigger();
            }
		}
    }
    #endregion
    // Marks CharacterJointanimationGet obsolete. Its description attribute comes before the block
    // attribute, which does not change how either is read.
    [Obsolete]
	#region CharacterJoint.animation -> Get

	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of CharacterJoint")]
	[VisualLogicBlockAttribute("animation", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    public class CharacterJointanimationGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable animationOut;
        public Variable errorMessage;

        public CharacterJointanimationGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Stores the animation reference as the joint returns it.
                animationOut.Value = oCharacterJoint.animation;
                ActivateTrigger();
            }
		}
    }
    #endregion
    // Applies to CharacterJointconstantForceGet, across the #region directive.
    [Obsolete]
	#region CharacterJoint.constantForce -> Get

	[VisualLogicBlockAttribute("constantForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of CharacterJoint")]
    public class CharacterJointconstantForceGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable constantforceOut;
        public Variable errorMessage;

        public CharacterJointconstantForceGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // The output is filled before the trigger, as in every Get block here.
                constantforceOut.Value = oCharacterJoint.constantForce;
                ActivateTrigger();
            }
		}
    }
    #endregion
    // Marks CharacterJointrendererGet, the last block in the file, as obsolete.
    [Obsolete]
	#region CharacterJoint.renderer -> Get

	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of CharacterJoint")]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    public class CharacterJointrendererGet : LogicBlock
    {	
        public Variable CharacterJointIn;

        public Variable rendererOut;
        public Variable errorMessage;

        public CharacterJointrendererGet()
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
            bool resultTrue = true;
            UnityEngine.CharacterJoint oCharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            bool resultTest = (oCharacterJoint != null);

            if (!resultTest)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (resultTest == resultTrue)
            {
                // Stores the renderer reference, then fires the unnamed success trigger.
                rendererOut.Value = oCharacterJoint.renderer;
                ActivateTrigger();
            }
		}
    }
    #endregion
}
