/*
 * Handles shop purchases paid in coins by reacting to messages on the Obvobex.AGUI bus, registered
 * in Awake. Unlocks take two steps. First, BuyUnlockHandler checks coins, shows a localized
 * description, remembers the campaign and opens the unlock window. Later, BuyAttempHandler opens
 * the levels, deducts the price and reports success. Item purchases deduct at once, send the
 * item's command and record its type, and the recorded types are saved for the scene on victory.
 * The record is also cleared on every level load, which SceneManager reports.
 */
namespace Pirates.Tool {
    
    
    public class ShopNm :  UnityEngine.MonoBehaviour {
        
        /// <summary>
        /// Set by BuyUnlockHandler when the sell window opens; BuyAttempHandler reads it when the
        /// purchase is confirmed.
        /// </summary>
        TypeCampaign lastBuyCampaign;
                
        /// <summary>
        /// Item types bought during the current level. They are cleared after being saved on
        /// victory, and on any level load.
        /// </summary>
        System.Collections.Generic.List<TypeItem> usedItem = new System.Collections.Generic.List<TypeItem>();

        void SetSellMessage(string msg) {
            GetComponentInChildren<AccessTextScript>().SetText(msg);
        }
        
        public void Awake() {
            // These registrations live in the Obvobex.AGUI listener table, which SceneManager
            // clears during each level load.
            Obvobex.AGUI.Message.Manager.MessageRegister<TypeCampaign>(this,  ShopCommand.BuyUnlock.ToString(),  BuyCampaignRealMoney);
            Obvobex.AGUI.Message.Manager.MessageRegister<Item>(this,  ShopCommand.BuyAndUseItem.ToString(),  BuyAndUseItemHandler);
            Obvobex.AGUI.Message.Manager.MessageRegister(this, ShopCommand.BuyAllGeolocation.ToString(), BuyAllGeolocationHandler);
            
            Obvobex.AGUI.Message.Manager.MessageRegister(this,  Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString(Obvobex.AGUI.Message.Name.Shop_Buy_Kraken),  this.BuyCraken);
            Obvobex.AGUI.Message.Manager.MessageRegister(this,  Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString(Obvobex.AGUI.Message.Name.Shop_Buy_MiniGun),  this.BuyMiniGun);
            Obvobex.AGUI.Message.Manager.MessageRegister(this,  Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString(Obvobex.AGUI.Message.Name.Shop_Buy_Volley),  this.BuyVolley);

            Obvobex.AGUI.Message.Manager.MessageRegister(this,  Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString(Obvobex.AGUI.Message.Name.StateVictory),  this.LevelVictoryHandler);
            Obvobex.AGUI.Message.Manager.MessageRegister(this,  Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString(Obvobex.AGUI.Message.Name.Store_Unlock_WindowAttemp),  this.BuyAttempHandler);
            
            // SceneManager keeps this delegate in a static list across loads, so OnDestroy removes
            // it.
            SceneManager.AddOnLevelWasLoadListner(OnLevelWasLoaded);
        }

        void OnDestroy() {
            SceneManager.RemOnLevelWasLoadListner(OnLevelWasLoaded);
        }
        
        void LevelVictoryHandler() {
            LevelVictoryHandler(0);
        }

        void LevelVictoryHandler(int score) {
            // Returns early when no items were bought, so SetUsedPowerWraps is only called with a
            // non-empty list.
            if (usedItem.Count == 0)
                return;
            GameToolsFactory.Instanse.LevelScoreManager.SetUsedPowerWraps(SceneManager.GetActiveSceneName(), usedItem);
            usedItem.Clear();
        }
        
        void OnLevelWasLoaded() {
            usedItem.Clear();
        }

        void BuyAttempHandler() {
            // Confirms the purchase recorded by BuyUnlockHandler. Coins were checked there, and
            // the price is deducted below without a second check.
            if (lastBuyCampaign == TypeCampaign.AllGeo) {

                foreach (var geolocation in GameLevelsManager.GetAllGeolocation()) {
                    OpenGeolocationHandler(geolocation);
                }
            }
            else {
                bool isGeolocation = GameLevelsManager.IsGeolocation(lastBuyCampaign);
                if (isGeolocation) {
                    OpenGeolocationHandler(lastBuyCampaign);
                }
                else
                    OpenCampaignHandler(lastBuyCampaign);
            }

            // The price is looked up again and cast to int before it is deducted. Success is sent
            // at the end of the frame through SceneManager.
            var item = SceneResourseNm.Instanse.SceneController.GetItemInfo(lastBuyCampaign);
            GameToolsFactory.GetCoinManager().CostCoins((int)item.price);
            SceneManager.Instance.SendMessageAsDelay(ACCESS.Message.MessageName.Shop_PurchaseSuccessful);
        }
        
        void BuyAllGeolocationHandler() {
            foreach (var geolocation in GameLevelsManager.GetAllGeolocation()) {
                OpenGeolocationHandler(geolocation);
            }
        }
        
        void OpenCampaignHandler(TypeCampaign type) {
            GameToolsFactory.Instanse.LevelScoreManager.OpenTypeCampaignLevels(type);    
        }
        
        void OpenGeolocationHandler(TypeCampaign typeLocation) {
            Pirates.Achievements.Extension.GeolocationAchievementNm.Instance.OpenGeoLevels(typeLocation);
            GameToolsFactory.Instanse.LevelScoreManager.OpenGeolocation(typeLocation);                                                                        
        }

        /// <summary>
        /// click test
        /// </summary>
        [UnityEngine.ContextMenu("Test open First Campaign")]
        public void TestOpenFirst() {
            Obvobex.AGUI.Message.Manager.MessageCall(this, ShopCommand.OpenGeolocation.ToString(), TypeCampaign.Russia);
        }
        
        
        /// <summary>
        /// Levels of the Compaign type are forwarded as a BuyCampaign message; every other type
        /// goes through the coin unlock flow.
        /// </summary>
        void BuyCampaignRealMoney(TypeCampaign campaign) {
            
            if(GameLevelsManager.GetTypeCompaignLevel(campaign) == TypeCompaignLevel.Compaign) {
                Obvobex.AGUI.Message.Manager.MessageCall<TypeCampaign>(this, ShopCommand.BuyCampaign.ToString(), campaign);
            }
            else
                BuyUnlockHandler(campaign);
         }
        void BuyUnlockHandler(TypeCampaign buyTypeCampaign) {

            UnlockLevelItem item = SceneResourseNm.Instanse.SceneController.GetItemInfo(buyTypeCampaign);
            // A zero price ends the flow silently: no window opens and lastBuyCampaign keeps its
            // previous value.
            if (item.price == 0)
                return;

            int coins = GameToolsFactory.GetCoinManager().GetCountCoins();

            // Equal coins pass. With 100 coins, a price of 100 opens the window and a price of 150
            // sends Shop_NotEnoughCoins.
            if (coins < item.price) {
                Obvobex.AGUI.Message.Manager.MessageCall(this,     Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString( Obvobex.AGUI.Message.Name.Shop_NotEnoughCoins));
                    }
            else {

                // Selects the localization entry whose language matches the device's system
                // language.
                System.Predicate<SerializationData> matchesSystemLanguage  = 
                delegate(SerializationData c) {
                    return c.language.Equals(UnityEngine.Application.systemLanguage);
                    };
                
                
                string description = item.description;
                // If no entry matches, the default description is kept. Any exception, such as a
                // null localization list, is logged and the default is kept as well.
                try {
                 var data =item.localization.Find(matchesSystemLanguage);
                    if (data != null) {
                        description = data.text;
                    }
                } catch {
                    UnityEngine.Debug.LogWarning("Err description: "+item.unlock +" "+item.description);
                }
                SetSellMessage(description);
                // Stored only on this path, after the coin check, so the confirmation handler acts
                // on the last unlock that reached the window.
                lastBuyCampaign = buyTypeCampaign;
                Obvobex.AGUI.Message.Manager.MessageCall(this,     Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString( Obvobex.AGUI.Message.Name.Store_Unlock_Window));
                                    }
        }

        void BuyAndUseItemHandler(Item item) {
            CoinManager manager = GameToolsFactory.GetCoinManager();
            // Uses the same comparison as unlocks, but deducts at once. It then sends success and
            // the item's own command message, and records the type for the victory save.
            if(manager.GetCountCoins() < item.price) {
                Obvobex.AGUI.Message.Manager.MessageCall(this,     Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString( Obvobex.AGUI.Message.Name.Shop_NotEnoughCoins));
                    }
            else {
                manager.CostCoins(item.price);
                Obvobex.AGUI.Message.Manager.MessageCall(this,     Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString( Obvobex.AGUI.Message.Name.Shop_PurchaseSuccessful));
                Obvobex.AGUI.Message.Manager.MessageCall(this,  Obvobex.AGUI.Message.MessageNamesExtender.ConvertToString(item.commandExecute));

                usedItem.Add(item.nameType);
                                    }
        }

		/// <summary>
		/// click test
		/// </summary>
		[UnityEngine.ContextMenu ("Buy Craken")]
        public void BuyCraken() {
            // Entry point for the context menu and for Shop_Buy_Kraken. It sends BuyAndUseItem
            // with a TypeItem value instead of calling the handler directly.
            Obvobex.AGUI.Message.Manager.MessageCall(this,  ShopCommand.BuyAndUseItem.ToString(),  TypeItem.Kraken);
        }

		/// <summary>
		/// click test
		/// </summary>
		[UnityEngine.ContextMenu ("Buy Gun")]
        public void BuyMiniGun() {
            Obvobex.AGUI.Message.Manager.MessageCall(this,  ShopCommand.BuyAndUseItem.ToString(), TypeItem.Gun);
        }

		/// <summary>
		/// click test
		/// </summary>
		[UnityEngine.ContextMenu ("Buy TrippleShoot")]
        public void BuyVolley() {
            Obvobex.AGUI.Message.Manager.MessageCall(this,  ShopCommand.BuyAndUseItem.ToString(),  TypeItem.TrippleShoot);
        }
        
        [UnityEngine.ContextMenu("Test by all")]
        public void AllGeoloc() {     
           // Opens every geolocation directly, with no coin check and no deduction.
           BuyAllGeolocationHandler();
        }
    }
}
