/*
 * Reads the localUser property from a GameCenterPlatform supplied on GameCenterPlatformIn. When
 * the port holds a platform, In writes its ILocalUser to localuserOut and fires the default
 * trigger. Otherwise it writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return localUser (ILocalUser) property of GameCenterPlatform")]
    [VisualLogicBlock("localUser", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Get")]
    public class GameCenterPlatformlocalUserGet : LogicBlock
    {
        public Variable GameCenterPlatformIn = null;
        public Variable localuserOut = null;
        public Variable errorMessage = null;


        public GameCenterPlatformlocalUserGet()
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
            // Switching on the bool result of the null test picks exactly one of the two branches.
            // The as cast above makes an empty port and a wrong type both count as null.
            switch (instance!=null)
            {
                case true:
                {
					this.localuserOut.Value = instance.localUser;

                    this.ActivateTrigger();
                    break;
                }
                case false:
                {
                    // On this path only errorMessage is written, so localuserOut keeps whatever
                    // value it held before.
                    this.errorMessage.Value = "GameCenterPlatform is NULL";

                    this.ActivateTrigger("Error");
                    break;
                }
            }
            
        }

    }
}
