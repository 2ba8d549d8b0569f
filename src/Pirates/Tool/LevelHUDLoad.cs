/*
 * Drives the level-selection panel by binding child SelectLevel buttons to the scenes of whichever
 * campaign the player picks. Start subscribes one message handler per campaign, routing
 * geolocation campaigns to GeoCampaignHandler and the rest to LoadCampaign. Both handlers hide all
 * buttons, fetch the campaign's scene list and assign scene names to the buttons in order. Regular
 * campaigns also switch the comic screen state, while geo campaigns broadcast how many levels were
 * loaded.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

#endregion

namespace Pirates.Tool
{
    public class LevelHUDLoadNm : MonoBehaviour
    {
        List<SelectLevel> buttons;

        /// <summary>
        /// Collects child SelectLevel components once, ordered by GameObject name with string
        /// comparison, so Level10 sorts before Level2. BackToCampaigns clears the cache, and the
        /// next access rebuilds it.
        /// </summary>
        List<SelectLevel> Buttons
        {
            get
            {
                if (buttons == null)
                {
                    buttons = new List<SelectLevel>();
                    SelectLevel[] sortedButtons = GetComponentsInChildren<SelectLevel>().OrderBy(t => t.name).ToArray();
                    foreach (SelectLevel button in sortedButtons)
                    {
                        buttons.Add(button);
                    }
                }
                return buttons;
            }
        }

        List<CannonBallsSceneController.Scene> levelsList = new List<CannonBallsSceneController.Scene>();

        /// <summary>
        /// Message name under which GeoCampaignHandler sends the number of loaded levels.
        /// </summary>
        public static String SetLevelsCount = "SetLevelsCount";

        void Start()
        {
            ACCESS.Message.Manager.MessageRegister(this, Obvobex.AGUI.Message.Name.Click_GEO_Other.ConvertToString(), ClearLevelsButtons);
            // Dropping the cache makes the next Buttons access scan the children again.
            ACCESS.Message.Manager.MessageRegister(this, Obvobex.AGUI.Message.Name.BackToCampaigns.ConvertToString(), delegate
                                                                                                                       {
                                                                                                                           buttons = null;
                                                                                                                       });
            foreach (Compaign compaign in GameLevelsManager.GetAllCompaignInfo())
            {
                if (GameLevelsManager.IsGeolocation(compaign.typeCampaign))
                {
                    SubscribeGeoCompany(compaign);
                }
                else
                {
                    SubscribeCompany(compaign);
                }
            }
        }

        void SubscribeCompany(Compaign compaign)
        {
            // The lambda captures compaign, so each registration loads its own campaign type.
            ACCESS.Message.Manager.MessageRegister(this, compaign.eventToCall.ToString(), delegate
                                                                                          {
                                                                                              LoadCampaign(compaign.typeCampaign);
                                                                                          });
        }

        void SubscribeGeoCompany(Compaign compaign)
        {
            ACCESS.Message.Manager.MessageRegister(this, compaign.eventToCall.ToString(), delegate
                                                                                          {
                                                                                              GeoCampaignHandler(compaign.typeCampaign);
                                                                                          });
        }

        List<CannonBallsSceneController.Scene> GetLevelsList(TypeCampaign type)
        {
            return GameLevelsManager.GetCompanyLevelList(type);
        }

        void LoadCampaign(TypeCampaign typeCampaign)
        {
            ClearLevelsButtons();
            levelsList = GetLevelsList(typeCampaign);
            FillButtons(levelsList);
            InitComixScreen(typeCampaign);
        }

        /// <summary>
        /// Shows the comic screen while the campaign's first level has no score, and hides it once
        /// that level is complete.
        /// </summary>
        void InitComixScreen(TypeCampaign typeCampaign)
        {
            String levelName = GameToolsFactory.Instanse.LevelScoreManager.GetFirstCompanyLevelName(typeCampaign);
            LevelDataInfo data = GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo(levelName);
            if (data.IsComplete)
            {
                FSMCore.SetStateOn(FSM2VisualStudio.Comix.OFF, this);
            }
            else
            {
                FSMCore.SetStateOn(FSM2VisualStudio.Comix.ON, this);
            }
        }

        void GeoCampaignHandler(TypeCampaign typeCampaign)
        {
            ClearLevelsButtons();
            levelsList = GetLevelsList(typeCampaign);
            FillButtons(levelsList);
            // The count covers the full scene list, even when there are fewer buttons than levels.
            ACCESS.Message.Manager.MessageCall(this, SetLevelsCount, levelsList.Count);
        }

        private void ClearLevelsButtons()
        {
            foreach (SelectLevel selectLevel in Buttons)
            {
                // Hides every cached button before a new list is applied.
                selectLevel.SetVisual = false;
            }
        }

        private void FillButtons(List<CannonBallsSceneController.Scene> levelsList)
        {
            // Stops at the shorter of the two lists: with 12 buttons and 8 levels, buttons 0 to 7
            // get names and buttons 8 to 11 keep the state ClearLevelsButtons gave them. With more
            // levels than buttons, the extra levels get no button.
            for (int index = 0; index < Buttons.Count && index < levelsList.Count; index++)
            {
                Buttons[index].SetLevelName = levelsList[index].sceneName;
            }
        }
    }
}

/// <summary>
/// Adds nothing to LevelHUDLoadNm and offers the same behaviour under a name outside the namespace.
/// </summary>
public class LevelHUDLoad : Pirates.Tool.LevelHUDLoadNm
{
}
