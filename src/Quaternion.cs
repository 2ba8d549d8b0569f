/*
 * Exposes UnityEngine.Quaternion fields, properties and static helpers as visual logic blocks.
 * Read-only blocks have no entry trigger: a ParameterEvents attribute ties their output Variable
 * to a handler that works out the value on each read, from a constant or from the Quaternion in
 * QuaternionIn. Setter and operation blocks run on the In trigger instead. They cast their inputs,
 * work on a local copy, write results and pass-through copies to outputs, then activate Exit and
 * the custom triggers. Because Quaternion is a value type, setters put a new value on
 * QuaternionOut and leave the input's stored value unchanged.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("kEpsilon", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return kEpsilon (Single) field of Quaternion")]
    public class QuaternionkEpsilonGet : LogicBlock
    {
        /// <summary>
        /// The handler is named by a string in the attribute, and the compiler does not check that
        /// string against the method name below.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
        public Variable kEpsilon;

        public void kEpsilonOut_onGetValue(VariableEventArgs args)
        {
            // kEpsilon is a fixed constant of the Quaternion type, so this output is the same on
            // every read.
            args.variableValue = Quaternion.kEpsilon;
        }
    }

    /// <summary>
    /// Getter block for one component: it has no entry trigger and no output trigger, because its
    /// value is supplied on demand.
    /// </summary>
    [VisualLogicBlock("x", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return x (Single) field of Quaternion")]
    public class QuaternionxGet : LogicBlock
    {
        public Variable QuaternionIn;
        [ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
        public Variable xOut;

        public void xOutOut_onGetValue(VariableEventArgs args)
        {
            // The value is computed on each read from whatever QuaternionIn holds at that moment,
            // and the cast fails if it does not hold a Quaternion; for identity, x is 0.
            args.variableValue = ((Quaternion)QuaternionIn.Value).x;
        }
    }

    /// <summary>
    /// Setter block: unlike its getter counterpart, it runs only when its In trigger fires.
    /// </summary>
    [VisualLogicBlock("x", "Math/Quaternion", ParentName = "Quaternion Set")]
    [VisualLogicBlockDescription("Sets x (Single) field of Quaternion")]
    public class QuaternionxSet : LogicBlock
    {
        public Variable QuaternionIn;
        public Variable xIn;
        public Variable QuaternionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // field is a local copy of the struct, so changing x below does not touch the value
            // stored in QuaternionIn.
            Quaternion field = (Quaternion)this.QuaternionIn.Value;
            // Only x is replaced and nothing renormalises the result; for example, setting x to 1
            // on identity (0,0,0,1) gives (1,0,0,1), which is not unit length.
            field.x = (float)this.xIn.Value;
            // The changed copy has to be written out here, or the edit would be lost when In
            // returns.
            this.QuaternionOut.Value = field;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true makes In's ActivateCustomTriggers call part of this block's flow.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("y", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return y (Single) field of Quaternion")]
    public class QuaternionyGet : LogicBlock
    {
        public Variable QuaternionIn;
        [ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
        public Variable yOut;

        public void yOutOut_onGetValue(VariableEventArgs args)
        {
            // Same per-read pattern as the x getter, reading the y component instead.
            args.variableValue = ((Quaternion)QuaternionIn.Value).y;
        }
    }

    [VisualLogicBlock("y", "Math/Quaternion", ParentName = "Quaternion Set")]
    [VisualLogicBlockDescription("Sets y (Single) field of Quaternion")]
    public class QuaternionySet : LogicBlock
    {
        public Variable QuaternionIn;
        public Variable yIn;
        public Variable QuaternionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Quaternion field = (Quaternion)this.QuaternionIn.Value;
            // Same as the x setter but for y: identity with y set to 0.5 gives (0, 0.5, 0, 1).
            field.y = (float)this.yIn.Value;
            this.QuaternionOut.Value = field;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("z", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return z (Single) field of Quaternion")]
    public class QuaternionzGet : LogicBlock
    {
        public Variable QuaternionIn;
        [ParameterEvents(OnGetValueDelegate = "zOutOut_onGetValue")]
        public Variable zOut;

        public void zOutOut_onGetValue(VariableEventArgs args)
        {
            // Same per-read pattern, reading the z component.
            args.variableValue = ((Quaternion)QuaternionIn.Value).z;
        }
    }

    [VisualLogicBlock("z", "Math/Quaternion", ParentName = "Quaternion Set")]
    [VisualLogicBlockDescription("Sets z (Single) field of Quaternion")]
    public class QuaternionzSet : LogicBlock
    {
        public Variable QuaternionIn;
        public Variable zIn;
        public Variable QuaternionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Quaternion field = (Quaternion)this.QuaternionIn.Value;
            // Same pattern again; only z changes on the local copy.
            field.z = (float)this.zIn.Value;
            this.QuaternionOut.Value = field;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("w", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return w (Single) field of Quaternion")]
    public class QuaternionwGet : LogicBlock
    {
        public Variable QuaternionIn;
        [ParameterEvents(OnGetValueDelegate = "wOutOut_onGetValue")]
        public Variable wOut;

        public void wOutOut_onGetValue(VariableEventArgs args)
        {
            // w is the scalar part and is 1 for identity, so an unrotated input reads back as 1
            // here.
            args.variableValue = ((Quaternion)QuaternionIn.Value).w;
        }
    }

    [VisualLogicBlock("w", "Math/Quaternion", ParentName = "Quaternion Set")]
    [VisualLogicBlockDescription("Sets w (Single) field of Quaternion")]
    public class QuaternionwSet : LogicBlock
    {
        public Variable QuaternionIn;
        public Variable wIn;
        public Variable QuaternionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Quaternion field = (Quaternion)this.QuaternionIn.Value;
            // Replacing w alone also skips renormalising: identity with w set to 0 gives all
            // zeros.
            field.w = (float)this.wIn.Value;
            this.QuaternionOut.Value = field;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("identity", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return identity (Quaternion) property of Quaternion")]
    public class QuaternionidentityGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "identityOut_onGetValue")]
        public Variable identity;

        public void identityOut_onGetValue(VariableEventArgs args)
        {
            // Gives the no-rotation value (0,0,0,1), worked out on each read without any input.
            args.variableValue = Quaternion.identity;
        }
    }

    [VisualLogicBlock("eulerAngles", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return eulerAngles (Vector3) property of Quaternion")]
    public class QuaternioneulerAnglesGet : LogicBlock
    {
        public Variable QuaternionIn;
        public Variable euleranglesOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Quaternion obj = (Quaternion)this.QuaternionIn.Value;
            // Derived from the quaternion on every run, in degrees within 0 to 360; for example, a
            // turn of -90 about y reads back as about (0, 270, 0).
            this.euleranglesOut.Value = obj.eulerAngles;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("eulerAngles", "Math/Quaternion", ParentName = "Quaternion Set")]
    [VisualLogicBlockDescription("Sets eulerAngles (Vector3) property of Quaternion")]
    public class QuaternioneulerAnglesSet : LogicBlock
    {
        public Variable QuaternionIn;
        public Variable eulerAnglesIn;
        public Variable QuaternionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Quaternion obj = (Quaternion)this.QuaternionIn.Value;
            // Setting eulerAngles rebuilds all four components of the local copy; for example, (0,
            // 90, 0) gives about (0, 0.7071, 0, 0.7071).
            obj.eulerAngles = (Vector3)this.eulerAnglesIn.Value;
            this.QuaternionOut.Value = obj;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("Dot", "Math/Quaternion", ParentName = "Quaternion Do")]
    [VisualLogicBlockDescription("Quaternion.Dot()\r\n\r\nInput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n\r\nOutput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n - result (Single)\r\n")]
    public class QuaternionDotDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // For unit quaternions the dot is 1 when they are equal, as with identity against
            // identity. It is 0 for identity against (0,1,0,0), a half turn about y.
            this.result.Value = Quaternion.Dot((Quaternion)this.aIn.Value, (Quaternion)this.bIn.Value);
            // Both operands are echoed to their outputs after the result is computed, so later
            // blocks can chain from either one.
            this.aOut.Value = this.aIn.Value;
            this.bOut.Value = this.bIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("AngleAxis", "Math/Quaternion", ParentName = "Quaternion Do")]
    [VisualLogicBlockDescription("Quaternion.AngleAxis()\r\n\r\nInput parameters:\r\n - angle (Single)\r\n - axis (Vector3)\r\n\r\nOutput parameters:\r\n - angle (Single)\r\n - axis (Vector3)\r\n - result (Quaternion)\r\n")]
    public class QuaternionAngleAxisDo : LogicBlock
    {
        public Variable angleIn;
        public Variable angleOut;
        public Variable axisIn;
        public Variable axisOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The angle is in degrees and each component uses the sine or cosine of half of it;
            // for example, 90 about (0,1,0) gives about (0, 0.7071, 0, 0.7071).
            this.result.Value = Quaternion.AngleAxis((float)this.angleIn.Value, (Vector3)this.axisIn.Value);
            this.angleOut.Value = this.angleIn.Value;
            this.axisOut.Value = this.axisIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("FromToRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
    [VisualLogicBlockDescription("Quaternion.FromToRotation()\r\n\r\nInput parameters:\r\n - fromDirection (Vector3)\r\n - toDirection (Vector3)\r\n\r\nOutput parameters:\r\n - fromDirection (Vector3)\r\n - toDirection (Vector3)\r\n - result (Quaternion)\r\n")]
    public class QuaternionFromToRotationDo : LogicBlock
    {
        public Variable fromDirectionIn;
        public Variable fromDirectionOut;
        public Variable toDirectionIn;
        public Variable toDirectionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Builds the rotation that turns the first direction onto the second; for example,
            // from (1,0,0) to (0,1,0) it is a 90 degree turn about z, about (0, 0, 0.7071,
            // 0.7071).
            this.result.Value = Quaternion.FromToRotation((Vector3)this.fromDirectionIn.Value, (Vector3)this.toDirectionIn.Value);
            // Directions are passed through as given after the result is set, so later blocks get
            // the same vectors the rotation was built from.
            this.fromDirectionOut.Value = this.fromDirectionIn.Value;
            this.toDirectionOut.Value = this.toDirectionIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
