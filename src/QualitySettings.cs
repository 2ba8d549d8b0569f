/*
 * Wraps Unity's global QualitySettings calls, and a few members inherited from the engine object,
 * as visual logic blocks. Each block is a LogicBlock whose attributes give its name, category,
 * parent group and help text. Each block registers its output triggers in OnInitializeDefaultData.
 * Its In entry method reads the input Variables, makes one engine call, copies inputs to their
 * matching outputs and then activates its triggers. The static-call blocks opt into custom
 * triggers, while the instance blocks further down cast their input to QualitySettings and go to
 * an "Error" trigger with a message when that cast gives null.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the active quality level with no inputs, so it can sit anywhere in a flow.
    /// </summary>
    [VisualLogicBlock("GetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.GetQualityLevel()\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class QualitySettingsGetQualityLevelDo : LogicBlock
    {
        /// <summary>
        /// Receives the index of the active quality level each time In runs.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Declares "Exit" as this block's one named output trigger, a pattern each block below
        /// repeats.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The level is read when the trigger arrives, so a change made later is not seen until
            // In runs again; for example, after a SetQualityLevel(2) block runs upstream, result
            // becomes 2.
            this.result.Value = QualitySettings.GetQualityLevel();
            // The output is written before either trigger fires, so it already holds this run's
            // value. ActivateCustomTriggers follows because GetUseCustomTriggers returns true.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        /// <summary>
        /// Opts the block into custom triggers, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("SetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.SetQualityLevel()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n - applyExpensiveChanges (Boolean)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - applyExpensiveChanges (Boolean)\r\n")]
    public class QualitySettingsSetQualityLevelDo : LogicBlock
    {
        /// <summary>
        /// Each Out variable is a pass-through copy of its In partner, so the same values can feed
        /// later blocks.
        /// </summary>
        public Variable indexIn;
        public Variable indexOut;
        public Variable applyExpensiveChangesIn;
        public Variable applyExpensiveChangesOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are cast before the call, so if either input holds another type the cast
            // fails before any output is written or any trigger fires. For example, index 0 with
            // false switches to the first level in the project's list without applying the costly
            // changes that the flag controls.
            QualitySettings.SetQualityLevel((int)this.indexIn.Value, (bool)this.applyExpensiveChangesIn.Value);
            // The pass-through copies are made only after the engine call returns, so the outputs
            // show the values that were applied.
            this.indexOut.Value = this.indexIn.Value;
            this.applyExpensiveChangesOut.Value = this.applyExpensiveChangesIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("SetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.SetQualityLevel()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
    public class QualitySettingsSetQualityLevelDo1 : LogicBlock
    {
        public Variable indexIn;
        public Variable indexOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses the one-argument overload, so no expensive-changes flag is passed; for example,
            // an index of 3 selects the fourth entry in the quality list.
            QualitySettings.SetQualityLevel((int)this.indexIn.Value);
            this.indexOut.Value = this.indexIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("IncreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.IncreaseLevel()\r\n\r\nInput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n\r\nOutput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n")]
    public class QualitySettingsIncreaseLevelDo : LogicBlock
    {
        public Variable applyExpensiveChangesIn;
        public Variable applyExpensiveChangesOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Steps one level up the quality list, for example from level 1 to level 2, and passes
            // the flag through unchanged afterwards.
            QualitySettings.IncreaseLevel((bool)this.applyExpensiveChangesIn.Value);
            this.applyExpensiveChangesOut.Value = this.applyExpensiveChangesIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Flagless variant with no Variables at all; it only performs the step and passes control on.
    /// </summary>
    [VisualLogicBlock("IncreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.IncreaseLevel()\r\n\r\n")]
    public class QualitySettingsIncreaseLevelDo1 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            QualitySettings.IncreaseLevel();
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("DecreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.DecreaseLevel()\r\n\r\nInput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n\r\nOutput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n")]
    public class QualitySettingsDecreaseLevelDo : LogicBlock
    {
        public Variable applyExpensiveChangesIn;
        public Variable applyExpensiveChangesOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Mirror of the increase block: from level 2, for example, it moves to level 1.
            QualitySettings.DecreaseLevel((bool)this.applyExpensiveChangesIn.Value);
            this.applyExpensiveChangesOut.Value = this.applyExpensiveChangesIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("DecreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.DecreaseLevel()\r\n\r\n")]
    public class QualitySettingsDecreaseLevelDo1 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses the overload without the flag and has no outputs to fill before the triggers
            // fire.
            QualitySettings.DecreaseLevel();
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Reads hideFlags from a QualitySettings instance supplied as input, rather than from the
    /// static API used above.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of QualitySettings")]
    public class QualitySettingshideFlagsGet : LogicBlock
    {
        public Variable QualitySettingsIn;
        public Variable hideflagsOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Two triggers are registered because In leaves by one of two paths: "Exit" on
            // success, "Error" when the input is missing.
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool ret = true;
            // The as cast gives null both for an empty input and for a value of another type, so
            // both take the error branch. Unity's overloaded equality also makes a destroyed
            // object compare as null here.
            QualitySettings obj = this.QualitySettingsIn.Value as QualitySettings;
            if (obj == null)
            {
                errorMessage.Value = "QualitySettings is NULL";
                // On this path only "Error" fires: hideflagsOut keeps its earlier value and no
                // other trigger is activated.
                base.ActivateTrigger("Error");
            } else if (obj != null == ret)
            {
                // Reached whenever obj is non-null, because ret is true and the comparison reduces
                // to that test.
                this.hideflagsOut.Value = obj.hideFlags;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Renames a QualitySettings object and hands the same object on.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Set")]
    [VisualLogicBlockDescription("Sets name (String) property of QualitySettings")]
    public class QualitySettingsnameSet : LogicBlock
    {
        public Variable QualitySettingsIn;
        public Variable nameIn;
        public Variable QualitySettingsOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool ret = true;
            QualitySettings obj = this.QualitySettingsIn.Value as QualitySettings;
            if (obj == null)
            {
                errorMessage.Value = "QualitySettings is NULL";
                base.ActivateTrigger("Error");
            } else if (obj != null == ret)
            {
                // The name is written onto the engine object itself, and the same reference then
                // goes out through QualitySettingsOut, so later blocks see the renamed object.
                obj.name = (string)this.nameIn.Value;
                this.QualitySettingsOut.Value = obj;
                base.ActivateTrigger();
            }
        }
    }

    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of QualitySettings")]
    public class QualitySettingshideFlagsSet : LogicBlock
    {
        public Variable QualitySettingsIn;
        public Variable hideFlagsIn;
        public Variable QualitySettingsOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool ret = true;
            QualitySettings obj = this.QualitySettingsIn.Value as QualitySettings;
            if (obj == null)
            {
                errorMessage.Value = "QualitySettings is NULL";
                base.ActivateTrigger("Error");
            } else if (obj != null == ret)
            {
                // The cast requires the input to hold a HideFlags value; flags can be combined,
                // for example HideInHierarchy together with DontSave.
                obj.hideFlags = (HideFlags)this.hideFlagsIn.Value;
                this.QualitySettingsOut.Value = obj;
                base.ActivateTrigger();
            }
        }
    }

    [Obsolete]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.GetInstanceID()\r\n\r\nInput parameters:\r\n - QualitySettings Instance (QualitySettings)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class QualitySettingsGetInstanceIDDo : LogicBlock
    {
        public Variable QualitySettingsIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike the blocks above, this one returns early on error instead of using an else
            // branch; either way only "Error" fires and result is left as it was.
            QualitySettings qualityInstance = this.QualitySettingsIn.Value as QualitySettings;
            if (qualityInstance == null)
            {
                errorMessage.Value = "QualitySettings Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The ID comes from whichever instance arrives in QualitySettingsIn on this run.
            this.result.Value = qualityInstance.GetInstanceID();

            base.ActivateTrigger();
        }
    }
}
