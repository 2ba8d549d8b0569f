using Pirates.Tool;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Pirates.Achievements.Extension
{
	/// <summary>The geolocation achievements: opening a geolocation completes its achievement.</summary>
	public class GeolocationAchievementNm
	{
		static GeolocationAchievementNm instance;
		readonly GameCenterPlatform platform = new GameCenterPlatform();

		public static GeolocationAchievementNm Instance
		{
			get
			{
				if (instance == null)
					instance = new GeolocationAchievementNm();
				return instance;
			}
		}

		/// <summary>Reports the geolocation's achievement ("geo_" and its name) complete.</summary>
		public void OpenGeoLevels(TypeCampaign geolocation)
		{
			string achievement = "geo_" + geolocation;
			platform.ReportProgress(achievement, 100.0, success =>
			{
				if (!success)
					Debug.Log("Game Center did not take the achievement " + achievement);
			});
		}
	}
}
