/*
 * Reports progress on one achievement to a GameCenterPlatform supplied on GameCenterPlatformIn. In
 * rejects a missing or mistyped instance through the Error trigger. Otherwise it calls
 * ReportProgress with the id, the progress value and the callback, echoes all three inputs, stores
 * the platform in result and fires the default trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GameCenterPlatform.ReportProgress()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - id (String)
 - progress (Double)
 - callback (Action`1)

Output parameters:
 - id (String)
 - progress (Double)
 - callback (Action<Boolean>)
")]		
    [VisualLogicBlock("ReportProgress", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
    public class GameCenterPlatformReportProgressDo : LogicBlock
    {
        public Variable GameCenterPlatformIn = null;
        public Variable errorMessage = null;
        public Variable idIn = null;
        public Variable idOut = null;
        public Variable progressIn = null;
        public Variable progressOut = null;
        public Variable callbackIn = null;
        public Variable callbackOut = null;
        public Variable result = null;

        public GameCenterPlatformReportProgressDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var instance = this.GameCenterPlatformIn.Value as GameCenterPlatform;
            // The null check covers both an empty port and a value that is not a
            // GameCenterPlatform, because the as cast above yields null for either.
            if (instance == null)
            {
                this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // progressIn is cast to Double before it is passed on. The callback is an
            // Action<Boolean>, so the outcome reaches the graph only through that delegate, as a
            // bool.
            instance.ReportProgress((String)idIn.Value,
								(Double)progressIn.Value,
								(Action<Boolean>)callbackIn.Value
								);
            this.idOut.Value = this.idIn.Value;
            this.progressOut.Value = this.progressIn.Value;
            // The Out ports are filled only on the success path, after ReportProgress has been
            // called.
            this.callbackOut.Value = this.callbackIn.Value;

            // Return the result
            result.Value = instance;

            // result is set to the platform instance, not to the reported progress. The trigger
            // fires without waiting for the callback.
            this.ActivateTrigger();
        }
    }
}
