/*
 * Requests user profiles for a list of IDs from a GameCenterPlatform taken from
 * GameCenterPlatformIn. In validates the instance and calls LoadUsers with the userIDsIn array and
 * the callbackIn delegate. It then echoes both inputs to their Out ports, stores the platform in
 * result and fires the default trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LoadUsers", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
    [VisualLogicBlockDescription(@"GameCenterPlatform.LoadUsers()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - userIDs (String[])
 - callback (Action`1)

Output parameters:
 - userIDs (String[])
 - callback (Action<IUserProfile[]>)
")]
    public class GameCenterPlatformLoadUsersDo : LogicBlock
    {
        public Variable GameCenterPlatformIn = null;
        public Variable errorMessage = null;
        public Variable userIDsIn = null;
        public Variable userIDsOut = null;
        public Variable callbackIn = null;
        public Variable callbackOut = null;
        public Variable result = null;

        public GameCenterPlatformLoadUsersDo()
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
            // When the port does not hold a GameCenterPlatform, only errorMessage is written and
            // Error fires. The Out ports and result keep their earlier values.
            if (instance == null)
            {
                this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The arguments go in the order of the overload: the ID array first, then the delegate
            // that receives the loaded IUserProfile array.
            instance.LoadUsers((String[])userIDsIn.Value,
								(Action<IUserProfile[]>)callbackIn.Value
								);
            this.userIDsOut.Value = this.userIDsIn.Value;
            this.callbackOut.Value = this.callbackIn.Value;

            // Return the result
            result.Value = instance;

            // The trigger fires right after the request is made. Profiles reach the callback
            // delegate, while result only carries the platform instance.
            this.ActivateTrigger();
        }
    }
}
