using System.Collections.Generic;
using Obvobex.AGUI.Message;

namespace Pirates.Tool
{
	/// <summary>
	/// The game's campaigns and levels. Three campaigns of three levels, a bonus level for each
	/// (open once its campaign is complete) and the Russia geolocation (open once bought). Scene
	/// names are prefix_level_campaign; the first campaign's levels have a light build.
	/// </summary>
	public static class GameLevelsManager
	{
		const string MainScreen = "MainScreen_new";
		const int Reward = 40;

		static readonly List<Compaign> compaigns = new List<Compaign>
		{
			new Compaign(TypeCampaign.First, TypeCompaignLevel.Compaign, Name.Click_Campaign_First),
			new Compaign(TypeCampaign.Second, TypeCompaignLevel.Compaign, Name.Click_Campaign_Second),
			new Compaign(TypeCampaign.Third, TypeCompaignLevel.Compaign, Name.Click_Campaign_Third),
			new Compaign(TypeCampaign.BonusFirst, TypeCompaignLevel.Bonus, Name.Click_Campaign_BonusFirst),
			new Compaign(TypeCampaign.BonusSecond, TypeCompaignLevel.Bonus, Name.Click_Campaign_BonusSecond),
			new Compaign(TypeCampaign.BonusThird, TypeCompaignLevel.Bonus, Name.Click_Campaign_BonusThird),
			new Compaign(TypeCampaign.Russia, TypeCompaignLevel.GEO, Name.Click_GEO_Russia)
		};

		static readonly List<CannonBallsSceneController.Scene> gameLevels = new List<CannonBallsSceneController.Scene>
		{
			Level("Level_1_1", TypeCampaign.First, TypeCampaign.none, true),
			Level("Level_2_1", TypeCampaign.First, TypeCampaign.none, true),
			Level("Level_3_1", TypeCampaign.First, TypeCampaign.none, true),
			Level("Level_1_2", TypeCampaign.Second, TypeCampaign.none, false),
			Level("Level_2_2", TypeCampaign.Second, TypeCampaign.none, false),
			Level("Level_3_2", TypeCampaign.Second, TypeCampaign.none, false),
			Level("Level_1_3", TypeCampaign.Third, TypeCampaign.none, false),
			Level("Level_2_3", TypeCampaign.Third, TypeCampaign.none, false),
			Level("Level_3_3", TypeCampaign.Third, TypeCampaign.none, false),
			Level("Bonus_1_4", TypeCampaign.BonusFirst, TypeCampaign.BonusFirst, false),
			Level("Bonus_1_5", TypeCampaign.BonusSecond, TypeCampaign.BonusSecond, false),
			Level("Bonus_1_6", TypeCampaign.BonusThird, TypeCampaign.BonusThird, false),
			Level("Geo_1_7", TypeCampaign.Russia, TypeCampaign.Russia, false),
			Level("Geo_2_7", TypeCampaign.Russia, TypeCampaign.Russia, false)
		};

		static CannonBallsSceneController.Scene Level(string name, TypeCampaign campaign, TypeCampaign geoPoint, bool light)
		{
			return new CannonBallsSceneController.Scene(name, campaign, geoPoint, light, Reward);
		}

		/// <summary>Every level of the game, campaign by campaign.</summary>
		public static List<CannonBallsSceneController.Scene> GameLevels
		{
			get { return gameLevels; }
		}

		/// <summary>The level of the scene; null for a scene that is not a level.</summary>
		public static CannonBallsSceneController.Scene GetLevelForName(string sceneName)
		{
			return gameLevels.Find(c => c.sceneName == sceneName);
		}

		/// <summary>The campaigns played one level after another.</summary>
		public static List<Compaign> GetCompaignList()
		{
			return compaigns.FindAll(c => c.type == TypeCompaignLevel.Compaign);
		}

		public static List<Compaign> GetAllCompaignInfo()
		{
			return new List<Compaign>(compaigns);
		}

		/// <summary>AllGeo counts as a geolocation.</summary>
		public static TypeCompaignLevel GetTypeCompaignLevel(TypeCampaign typeCampaign)
		{
			if (typeCampaign == TypeCampaign.AllGeo)
				return TypeCompaignLevel.GEO;
			Compaign compaign = compaigns.Find(c => c.typeCampaign == typeCampaign);
			if (compaign == null)
				throw new KeyNotFoundException("No campaign " + typeCampaign);
			return compaign.type;
		}

		public static bool IsGeolocation(TypeCampaign typeCampaign)
		{
			return GetTypeCompaignLevel(typeCampaign) == TypeCompaignLevel.GEO;
		}

		public static IEnumerable<TypeCampaign> GetAllGeolocation()
		{
			foreach (Compaign compaign in compaigns)
			{
				if (compaign.type == TypeCompaignLevel.GEO)
					yield return compaign.typeCampaign;
			}
		}

		public static List<CannonBallsSceneController.Scene> GetCompanyLevelList(TypeCampaign typeCampaign)
		{
			return gameLevels.FindAll(c => c.typeLevel == typeCampaign);
		}

		public static bool IsHaveLightVersion(string sceneName)
		{
			CannonBallsSceneController.Scene level = GetLevelForName(sceneName);
			return level != null && level.haveLightVersion;
		}

		public static TypeCampaign GetTypeCampainForName(string sceneName)
		{
			return GetLevelForName(sceneName).typeLevel;
		}

		/// <summary>The next level of the same campaign; the main screen after its last level.</summary>
		public static string GetNextCompanyLevel(string sceneName)
		{
			List<CannonBallsSceneController.Scene> levels = GetCompanyLevelList(GetTypeCampainForName(sceneName));
			int index = levels.FindIndex(c => c.sceneName == sceneName);
			return index + 1 < levels.Count ? levels[index + 1].sceneName : MainScreen;
		}

		/// <summary>The active level as campaign-level, e.g. "1-2" for Level_2_1.</summary>
		public static string GetCompanyAndLevelNumber()
		{
			string[] parts = SceneManager.GetActiveSceneName().Split('_');
			return parts.Length < 3 ? string.Empty : parts[2] + "-" + parts[1];
		}
	}
}
