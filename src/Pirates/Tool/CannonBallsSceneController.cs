using System.Collections.Generic;
using UnityEngine;

namespace Pirates.Tool
{
	/// <summary>The game's scenes and the shop's unlock offers.</summary>
	public class CannonBallsSceneController
	{
		/// <summary>A game level: its scene, its campaign and geolocation point, its light build and reward.</summary>
		public class Scene
		{
			/// <summary>prefix_level_campaign, e.g. Level_2_1 is level 2 of campaign 1.</summary>
			public string sceneName;
			public TypeCampaign typeLevel;
			public TypeCampaign typeGeoPoint;
			/// <summary>True when a small-device build sceneName+"light" exists.</summary>
			public bool haveLightVersion;
			/// <summary>The coins a level won with the whole start score pays.</summary>
			public int rewardCoins;

			public Scene(string sceneName, TypeCampaign typeLevel, TypeCampaign typeGeoPoint, bool haveLightVersion, int rewardCoins)
			{
				this.sceneName = sceneName;
				this.typeLevel = typeLevel;
				this.typeGeoPoint = typeGeoPoint;
				this.haveLightVersion = haveLightVersion;
				this.rewardCoins = rewardCoins;
			}
		}

		/// <summary>
		/// What the shop sells: the full campaigns for real money, the geolocations for coins.
		/// </summary>
		public List<UnlockLevelItem> unlockItems = new List<UnlockLevelItem>
		{
			Offer(TypeCampaign.Second, TypeMoney.RealMoney, 2, "The second campaign", "Вторая кампания"),
			Offer(TypeCampaign.Third, TypeMoney.RealMoney, 2, "The third campaign", "Третья кампания"),
			Offer(TypeCampaign.Russia, TypeMoney.Coins, 300, "Open Russia for 300 coins", "Открыть Россию за 300 монет"),
			Offer(TypeCampaign.AllGeo, TypeMoney.Coins, 500, "Open every geolocation for 500 coins", "Открыть все места за 500 монет")
		};

		/// <summary>The offer that unlocks the campaign; one with price 0 when nothing sells it.</summary>
		public UnlockLevelItem GetItemInfo(TypeCampaign unlock)
		{
			UnlockLevelItem item = unlockItems.Find(c => c.unlock == unlock);
			return item ?? new UnlockLevelItem { unlock = unlock, localization = new List<SerializationData>() };
		}

		static UnlockLevelItem Offer(TypeCampaign unlock, TypeMoney money, float price, string description, string russian)
		{
			return new UnlockLevelItem
			{
				unlock = unlock,
				money = money,
				price = price,
				description = description,
				localization = new List<SerializationData> { new SerializationData { language = SystemLanguage.Russian, text = russian } }
			};
		}
	}
}
