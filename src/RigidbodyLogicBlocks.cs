/*
 * Wraps Unity Rigidbody physics calls as visual logic blocks, with one class per method overload
 * and each call argument exposed as a Variable input. Every block registers Exit and Error output
 * triggers when its default data is initialized. Its In entry trigger reads the Rigidbody from
 * RigidbodyIn and fires Error with a message when that value is missing or not a Rigidbody.
 * Otherwise it converts each input Value to the argument type, makes the call, copies the inputs
 * to matching Out variables and fires the parameterless ActivateTrigger. The force and torque
 * blocks put the Rigidbody itself in result so graphs can chain further calls, while the three
 * query blocks put the returned Vector3 there instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Applies torque given as three separate world-axis floats with no mode argument, so Unity
    /// applies it as ForceMode.Force.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.AddTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
    [VisualLogicBlock("AddTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyAddTorqueDo2 : LogicBlock
    {
        /// <summary>
        /// Holds the target body; In treats any value that is not a Rigidbody the same as an empty
        /// one.
        /// </summary>
        public Variable RigidbodyIn;
        /// <summary>
        /// Written only on the error path, so after a later successful run it still holds the
        /// earlier message.
        /// </summary>
        public Variable errorMessage;
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;
        public Variable result;
		
		public RigidbodyAddTorqueDo2()
        {
        }

        /// <summary>
        /// Both names are registered here because In fires Error by name and the graph can only
        /// connect outputs that exist before any run.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point of the block; it runs synchronously and fires exactly one trigger unless an
        /// input cast throws, in which case it fires none.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			// The as-cast yields null for an empty variable or a value of another type instead of
			// throwing. The == below uses Unity's object comparison, so a destroyed Rigidbody also
			// takes the error path.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves every Out variable and result holding whatever they held
                // before this run.
                return;
            }
            
            // Each component is unboxed as Single, so a variable holding a boxed double or int
            // throws InvalidCastException here, before any output is written or any trigger fires.
            rigidbody.AddTorque((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value);
			
			// Outputs mirror the inputs unchanged, letting downstream blocks reuse the same values
			// without wiring back to their sources.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// Exposing the Rigidbody lets another Do block take it as its RigidbodyIn.
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same as the three-float AddTorque block, but it passes an explicit ForceMode.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.AddTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)
")]
    [VisualLogicBlock("AddTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyAddTorqueDo3 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;
		
		public RigidbodyAddTorqueDo3()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The mode is read as Int32 and then converted, so a stored 1 becomes
            // ForceMode.Impulse and 2 becomes ForceMode.VelocityChange. The cast itself does not
            // check that the integer is a defined ForceMode member.
            rigidbody.AddTorque((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value, (ForceMode)(Int32)modeIn.Value);
			
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// The echo keeps the value as it was stored, not the converted enum.
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Applies a torque vector in the body's local axes with an explicit mode, unlike AddTorque,
    /// which uses world axes.
    /// </summary>
    [VisualLogicBlock("AddRelativeTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    [VisualLogicBlockDescription(
 @"Rigidbody.AddRelativeTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - torque (Vector3)
 - mode (ForceMode)

Output parameters:
 - torque (Vector3)
 - mode (ForceMode)
")]
    public class RigidbodyAddRelativeTorqueDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable torqueIn;
        public Variable torqueOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;
		
		public RigidbodyAddRelativeTorqueDo()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // torqueIn must unbox as a Vector3 struct; a stored Vector2 or a float array fails
            // this cast.
            rigidbody.AddRelativeTorque((Vector3)torqueIn.Value, (ForceMode)(Int32)modeIn.Value);
			
			torqueOut.Value = torqueIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Local-space torque without a mode argument, which Unity treats as ForceMode.Force.
    /// </summary>
    [VisualLogicBlock("AddRelativeTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    [VisualLogicBlockDescription(
 @"Rigidbody.AddRelativeTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - torque (Vector3)

Output parameters:
 - torque (Vector3)
")]
    public class RigidbodyAddRelativeTorqueDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable torqueIn;
        public Variable torqueOut;
        public Variable result;
		
		public RigidbodyAddRelativeTorqueDo1()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // There is no integer conversion here, so the only input cast that can fail is the
            // Vector3 unbox.
            rigidbody.AddRelativeTorque((Vector3)torqueIn.Value);
			
			torqueOut.Value = torqueIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Local-space torque given as three floats, for graphs that keep the components in separate
    /// variables.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.AddRelativeTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
    [VisualLogicBlock("AddRelativeTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyAddRelativeTorqueDo2 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;
        public Variable result;
		
		public RigidbodyAddRelativeTorqueDo2()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Example: x 0, y 10, z 0 spins the body about its own up axis whatever its current
            // rotation, because the components are local.
            rigidbody.AddRelativeTorque((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value);
			
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Three-float local torque with an explicit mode. Its fields match RigidbodyAddTorqueDo3, so
    /// the two can be swapped when only the axis space must change.
    /// </summary>
    [VisualLogicBlock("AddRelativeTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    [VisualLogicBlockDescription(
 @"Rigidbody.AddRelativeTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)
")]
    public class RigidbodyAddRelativeTorqueDo3 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;
		
		public RigidbodyAddRelativeTorqueDo3()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Arguments are evaluated left to right, so a bad x throws before y, z or mode are
            // read.
            rigidbody.AddRelativeTorque((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value, (ForceMode)(Int32)modeIn.Value);
			
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Applies a world-space force at a world-space point, which also produces torque when that
    /// point is off the centre of mass.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.AddForceAtPosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - position (Vector3)
 - mode (ForceMode)

Output parameters:
 - force (Vector3)
 - position (Vector3)
 - mode (ForceMode)
")]
    [VisualLogicBlock("AddForceAtPosition", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyAddForceAtPositionDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable forceIn;
        public Variable forceOut;
        public Variable positionIn;
        public Variable positionOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;
		
		public RigidbodyAddForceAtPositionDo()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Example: force (0,0,10) applied one unit above the centre of mass both moves the
            // body along z and tips it, because the offset creates torque.
            rigidbody.AddForceAtPosition((Vector3)forceIn.Value, (Vector3)positionIn.Value, (ForceMode)(Int32)modeIn.Value);
			
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Force at a point without a mode argument; Unity defaults the mode to ForceMode.Force.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.AddForceAtPosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - position (Vector3)

Output parameters:
 - force (Vector3)
 - position (Vector3)
")]
    [VisualLogicBlock("AddForceAtPosition", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyAddForceAtPositionDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable forceIn;
        public Variable forceOut;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;
		
		public RigidbodyAddForceAtPositionDo1()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // position is in world space, not relative to the body, so a local offset must be
            // transformed before it reaches this block.
            rigidbody.AddForceAtPosition((Vector3)forceIn.Value, (Vector3)positionIn.Value);
			
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Explosion force with every optional argument exposed, including upwardsModifier and mode.
    /// </summary>
    [VisualLogicBlock("AddExplosionForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    [VisualLogicBlockDescription(
 @"Rigidbody.AddExplosionForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)
 - mode (ForceMode)

Output parameters:
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)
 - mode (ForceMode)
")]
    public class RigidbodyAddExplosionForceDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable explosionForceIn;
        public Variable explosionForceOut;
        public Variable explosionPositionIn;
        public Variable explosionPositionOut;
        public Variable explosionRadiusIn;
        public Variable explosionRadiusOut;
        public Variable upwardsModifierIn;
        public Variable upwardsModifierOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;
		
		public RigidbodyAddExplosionForceDo()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The force falls off with distance from explosionPosition and is zero for a body
            // beyond a nonzero explosionRadius. The success trigger can therefore fire even when
            // the body is unaffected.
            rigidbody.AddExplosionForce((Single)explosionForceIn.Value, (Vector3)explosionPositionIn.Value, (Single)explosionRadiusIn.Value, (Single)upwardsModifierIn.Value, (ForceMode)(Int32)modeIn.Value);
			
			explosionForceOut.Value = explosionForceIn.Value;
			explosionPositionOut.Value = explosionPositionIn.Value;
			explosionRadiusOut.Value = explosionRadiusIn.Value;
			// upwardsModifier moves the apparent explosion point down along Y, which adds lift; 0
			// keeps the push purely radial.
			upwardsModifierOut.Value = upwardsModifierIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Explosion force with an upwards modifier but no mode, so Unity uses ForceMode.Force.
    /// </summary>
    [VisualLogicBlock("AddExplosionForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    [VisualLogicBlockDescription(
 @"Rigidbody.AddExplosionForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)

Output parameters:
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)
")]
    public class RigidbodyAddExplosionForceDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable explosionForceIn;
        public Variable explosionForceOut;
        public Variable explosionPositionIn;
        public Variable explosionPositionOut;
        public Variable explosionRadiusIn;
        public Variable explosionRadiusOut;
        public Variable upwardsModifierIn;
        public Variable upwardsModifierOut;
        public Variable result;
		
		public RigidbodyAddExplosionForceDo1()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The four arguments map by position to force, position, radius and upwards modifier.
            // Swapping the force and radius variables would still compile and run, since both are
            // floats.
            rigidbody.AddExplosionForce((Single)explosionForceIn.Value, (Vector3)explosionPositionIn.Value, (Single)explosionRadiusIn.Value, (Single)upwardsModifierIn.Value);
			
			explosionForceOut.Value = explosionForceIn.Value;
			explosionPositionOut.Value = explosionPositionIn.Value;
			explosionRadiusOut.Value = explosionRadiusIn.Value;
			upwardsModifierOut.Value = upwardsModifierIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Shortest explosion overload: Unity sets upwardsModifier to 0 and mode to ForceMode.Force.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.AddExplosionForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)

Output parameters:
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
")]
    [VisualLogicBlock("AddExplosionForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyAddExplosionForceDo2 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable explosionForceIn;
        public Variable explosionForceOut;
        public Variable explosionPositionIn;
        public Variable explosionPositionOut;
        public Variable explosionRadiusIn;
        public Variable explosionRadiusOut;
        public Variable result;
		
		public RigidbodyAddExplosionForceDo2()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Example: explosionForce 500 with radius 0 applies the full force whatever the
            // distance, because Unity treats a zero radius as unbounded.
            rigidbody.AddExplosionForce((Single)explosionForceIn.Value, (Vector3)explosionPositionIn.Value, (Single)explosionRadiusIn.Value);
			
			explosionForceOut.Value = explosionForceIn.Value;
			explosionPositionOut.Value = explosionPositionIn.Value;
			explosionRadiusOut.Value = explosionRadiusIn.Value;
			result.Value = rigidbody;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Query block that returns the point on the bounds of the body's attached colliders nearest to
    /// a world position.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.ClosestPointOnBounds()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyClosestPointOnBoundsDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;
		
		public RigidbodyClosestPointOnBoundsDo()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // result receives the returned Vector3 rather than the Rigidbody, unlike the Do blocks
            // above; a position already inside the bounds comes back unchanged.
            result.Value = rigidbody.ClosestPointOnBounds((Vector3)positionIn.Value);
			
			// The echo comes after the call, so positionOut and result are both set only when the
			// query succeeds.
			positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Query block that returns the velocity of a point given in the body's local space, including
    /// the part due to angular velocity.
    /// </summary>
    [VisualLogicBlockDescription(
 @"Rigidbody.GetRelativePointVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - relativePoint (Vector3)

Output parameters:
 - relativePoint (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("GetRelativePointVelocity", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    public class RigidbodyGetRelativePointVelocityDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable relativePointIn;
        public Variable relativePointOut;
        public Variable result;
		
		public RigidbodyGetRelativePointVelocityDo()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Example: a body with no linear velocity rotating at 1 rad/s about local Y gives, for
            // relativePoint (1,0,0), a velocity of magnitude 1 perpendicular to that radius.
            result.Value = rigidbody.GetRelativePointVelocity((Vector3)relativePointIn.Value);
			
			relativePointOut.Value = relativePointIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same query as the relative-point block, but the point is given in world coordinates.
    /// </summary>
    [VisualLogicBlock("GetPointVelocity", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
    [VisualLogicBlockDescription(
 @"Rigidbody.GetPointVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - worldPoint (Vector3)

Output parameters:
 - worldPoint (Vector3)
 - result (Vector3)
")]
    public class RigidbodyGetPointVelocityDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable worldPointIn;
        public Variable worldPointOut;
        public Variable result;
		
		public RigidbodyGetPointVelocityDo()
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
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Passing the body's own centre of mass returns just its linear velocity, since the
            // angular part vanishes when the lever arm is zero.
            result.Value = rigidbody.GetPointVelocity((Vector3)worldPointIn.Value);
			
			// The Rigidbody is not exposed as an output here, so further calls on the same body
			// need the original source variable.
			worldPointOut.Value = worldPointIn.Value;
            ActivateTrigger();
        }
    }
    
}
