/*
 * Tracks per-level progress (score, stars, open flag, used power-ups) and answers unlock and total
 * questions for the level menus. LevelDataList holds one LevelData per scene listed by
 * GameLevelsManager. The list is stored as a Base64 string under the PlayerPrefs key Sco5, rebuilt
 * on construction and then sorted by company and level number. Level number, company number and
 * campaign types are recomputed from each level name by LevelData.Init on every load. Each mutator
 * writes the whole list back, and callers read snapshots through LevelDataInfo.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ACCESS.Message;

namespace Pirates.Tool
{
	/// <summary>
	/// Contract for level progress storage; GameToolsFactory exposes a LevelDataList through it.
	/// </summary>
	public abstract class aLevelMemory
	{
		public abstract void SaveLevelscore(String levelName, int score);

		public abstract void SetCountStars(String levelName, int countStar);

		public abstract void SetUsedPowerWraps(String levelName, List<TypeItem> UsedPowerWrap);

		public abstract void OpenTypeCampaignLevels(TypeCampaign openLevel);

		public abstract void UnlockAllLevels();

		public abstract void ClearAllScore();

		public abstract bool IsLastLevelInCompany(String levelName);

		public abstract int GetCountStarInCompany(TypeCampaign typeCampaign);

		public abstract int GetCountScoreInCompany(TypeCampaign typeCampaign);

		public abstract bool IsAllStarsComplete(TypeCampaign typeCampaign);

		public abstract void OpenGeolocation(TypeCampaign typeGeolocation);

		public abstract LevelDataInfo GetLevelInfo(String levelName);

		public abstract String GetFirstCompanyLevelName(TypeCampaign typeCampaign);
	}

	//used to check whether level open
	public class LevelDataInfo
	{
		/// <summary>
		/// Copies values at construction time, except usedPowerWraps, which refers to the same list
		/// object as the LevelData. Later SetUsedPowerWraps calls clear and refill that list, so
		/// the change shows through this snapshot.
		/// </summary>
		public LevelDataInfo(LevelData data, bool isLevelOpen, bool isComplete)
		{
			LevelName = data.LevelName;
			Score = data.LevelScore;
			Stars = data.CountStars;
			IsOpen = isLevelOpen;
			typeLevel = data.typeLevel;
			typeGeoPoint = data.typeGeoPoint;
			IsComplete = isComplete;
		    usedPowerWraps = data.usedPowerWraps;
		}


		public String LevelName
		{
			get;
			private set;
		}

		public int Score
		{
			get;
			private set;
		}

		public int Stars
		{
			get;
			private set;
		}

		public bool IsOpen
		{
			get;
			private set;
		}

		public bool IsComplete
		{
			get;
			private set;
		}

		public TypeCampaign typeLevel
		{
			get;
			private set;
		}


		public TypeCampaign typeGeoPoint
		{
			get;
			private set;

		}
	    public List<TypeItem> usedPowerWraps = new List<TypeItem>();
	}

	//used to store and change score and stars
	public class LevelData
	{
		public LevelData()
		{ }

		public LevelData(String levelName)
		{
			Init (levelName);
		}

		public String LevelName;
		public int LevelScore;
		public int CountStars;
		public bool IsOpen;

		public int NumberLevel
		{ 
			get;
			private set; 
		}

		public int NumberCompany
		{ 
			get;
			private set; 
		}
		
		public TypeCampaign typeLevel
		{ 
			get;
			private set; 
		}

		public TypeCampaign typeGeoPoint
		{ 
			get;
			private set; 
		}

		/// <summary>
		/// Splits the level name on underscores: for a name like A_3_2, part 1 gives NumberLevel 3
		/// and part 2 gives NumberCompany 2. The campaign types come from the GameLevelsManager
		/// scene entry. Any failure, such as too few parts, a non-numeric part or an unknown scene,
		/// is logged, and the properties not yet reached keep their previous values.
		/// </summary>
		public void Init (String levelName)
		{
			try
			{
			LevelName = levelName;

			NumberLevel = int.Parse(LevelName.Split('_') [1]);
			NumberCompany = int.Parse(LevelName.Split('_') [2]);
			typeLevel = GameLevelsManager.GetLevelForName (LevelName).typeLevel;
			typeGeoPoint = GameLevelsManager.GetLevelForName (LevelName).typeGeoPoint;
			}
            catch(Exception e)
			{
                Debug.Log("Wrong scene name format " + e.Message);
			}
		}
	    public List<TypeItem> usedPowerWraps = new List<TypeItem>();

	}

	public class LevelDataList : aLevelMemory
	{
		/// <summary>
		/// Sorted by LevelComparer at the end of LoadData; IsCampainLevelOpen, IsLastLevelInCompany
		/// and GetFirstCompanyLevelName depend on that order.
		/// </summary>
		List<LevelData>	Data = new List<LevelData> ();

	    public LevelDataList()
		{
            LoadData();
		}

		/// <summary>
		/// Orders by company number first, then by level number; e.g. company 1 level 5 comes
		/// before company 2 level 1.
		/// </summary>
		class LevelComparer : IComparer<LevelData>
		{
			public LevelComparer()
			{}

			public int Compare(LevelData l1, LevelData l2)
			{
				if (l1.NumberCompany < l2.NumberCompany)
				    return -1;
				if (l1.NumberCompany > l2.NumberCompany)
				    return 1;

				return l1.NumberLevel.CompareTo(l2.NumberLevel);
			}
		}

	    private string Serialize()
	    {
	        using (var writer = new Obvobex.AGUI.Serialization.GObjectWriter2(null))
	        {
	            writer.WriteObject2(Data);
	            var data = writer.ToArray();
	            return Convert.ToBase64String(data);
	        }
	    }

	    private void Deserialise(string stringData)
	    {
	        using (var reader2 = new Obvobex.AGUI.Serialization.GObjectReader2(Convert.FromBase64String(stringData)))
	        {
	            Data =(List<LevelData>) reader2.ReadObject2();
                foreach (LevelData levelData in Data)
	            {
	                // Re-running Init restores the properties derived from the name, whatever the
	                // stored data held for them.
	                levelData.Init(levelData.LevelName);
	            }
	        }
	    }

		private void SaveData()
		{
            PlayerPrefs.SetString("Sco5", Serialize());

            PlayerPrefs.Save();
		}

		private void LoadData()
		{
            // An empty value means nothing has been saved yet, so the first-start message is sent
            // and Data stays empty until the scene list fills it.
            var data =  PlayerPrefs.GetString("Sco5",string.Empty);
			if (string.IsNullOrEmpty(data))
			{
				ACCESS.Message.Manager.MessageCall(this, ACCESS.Message.MessageName.GAME_FIRST_START.ConvertToString());
                Debug.Log("GAME_FIRST_START");
			}
			else
			{
                Deserialise(data);
			}

			// Reconciles with the current scene list: missing levels are added with default
			// progress, and entries whose scene no longer exists are dropped.
			foreach (CannonBallsSceneController.Scene c in GameLevelsManager.GameLevels) 
			{
				AddLevelIfMissing (c.sceneName);
			}
			
			List <CannonBallsSceneController.Scene> listName = GameLevelsManager.GameLevels;
			
			// Iterates over a copy so that Remove on Data does not disturb the enumeration.
			foreach (LevelData c in Data.ToArray()) 
			{
				
				String levelName = c.LevelName;
				if (!listName.Exists (s => s.sceneName == levelName)) 
				{
					Data.Remove (c);
				}
				
			}
			// The list is saved before sorting, so the stored order can differ from the in-memory
			// order; the sort on the next load puts it back.
			SaveData ();
			Data.Sort (new LevelComparer ());
		}

		public override void ClearAllScore ()
		{
		    // Deletes every PlayerPrefs key, not only Sco5, so the coin keys and the isFirstUse
		    // flag used by iCloudCoinManager are cleared as well. LoadData then rebuilds empty
		    // progress and sends the first-start message.
		    PlayerPrefs.DeleteAll();
			Data.Clear ();
			LoadData ();
		}

		private void AddLevelIfMissing (String levelName)
		{ 
			if (GetLevelForName (levelName) != null) 
			{
				return;
			}
			Data.Add (new LevelData (levelName));
		}

		private LevelData GetLevelForName (String levelName)
		{
			return Data.Find (c => c.LevelName == levelName);
		}

		/// <summary>
		/// Returns 0 when no entry has the name.
		/// </summary>
		private int GetIndexForName (String levelName)
		{
			for (int i = 0; i < Data.Count; i++) {
				if (Data [i].LevelName == levelName)
					return i;
			}
			return 0;
		}

		/// <summary>
		/// A level counts as complete only when its stored score is non-zero; stars and the open
		/// flag are ignored.
		/// </summary>
		private bool isLevelComplete (String levelName)
		{
			return (!(GetLevelForName (levelName).LevelScore == 0));
		}

		public override void SaveLevelscore (String levelName, int score)
		{ 
			GetLevelForName (levelName).LevelScore = score;
			SaveData ();
		    // After saving, posts the sum of all campaign scores, not this level's score.
		    GameCenterCore.Instance.PostScores(GetAllCampaignScore());
		}

		public override void SetCountStars (String levelName, int countStar)
		{ 
			GetLevelForName (levelName).CountStars = countStar; 
			SaveData ();
		}

	    public override void SetUsedPowerWraps(string levelName, List<TypeItem> UsedPowerWrap)
	    {
            GetLevelForName(levelName).usedPowerWraps.Clear();
	        GetLevelForName(levelName).usedPowerWraps.AddRange(UsedPowerWrap);
	        SaveData();
	    }

		private bool isLevelOpen (String levelName)
		{
			LevelData curLevel = GetLevelForName (levelName);
			// Picks the rule from the campaign's category: GEO levels use their open flag, regular
			// campaign levels follow the chain of completion, and bonus levels need their parent
			// campaign finished.
			switch (GameLevelsManager.GetTypeCompaignLevel (curLevel.typeLevel)) 
			{
					case TypeCompaignLevel.GEO:
						return CheckGeoCampaignToOpen (curLevel);
					case TypeCompaignLevel.Compaign:
						return 	CheckCompaignLevelToOpen (curLevel);
					case TypeCompaignLevel.Bonus:
						return CheckBonusCompaignToOpen (curLevel);
					default:
						return false;
			}
		}

		/// <summary>
		/// The level numbered 1 returns true here. A later level of a listed campaign is open when
		/// unlocked explicitly or when the entry sorted just before it in Data is complete.
		/// </summary>
		private bool CheckCompaignLevelToOpen (LevelData curLevel)
		{
			if (IsFirstCampainLevel (curLevel)) 
			{
				return true;
			}
			
			if (IsCompainTypeLevel (curLevel)) 
			{
				return IsCampainLevelOpen (curLevel);
			}
			return false;
		}

		private bool CheckBonusCompaignToOpen (LevelData curLevel)
		{
			// Each bonus point maps to one main campaign; e.g. BonusSecond opens only when every
			// level of Second has a non-zero score.
			switch (curLevel.typeGeoPoint) 
			{
					case TypeCampaign.BonusFirst:
						return IsCompanyComplete (TypeCampaign.First);
					case TypeCampaign.BonusSecond:
						return IsCompanyComplete (TypeCampaign.Second);
					case TypeCampaign.BonusThird:
						return IsCompanyComplete (TypeCampaign.Third);
					default:
						return false;
			}
		}

		private bool CheckGeoCampaignToOpen (LevelData curLevel)
		{
			return curLevel.IsOpen;
		}

		private bool IsFirstCampainLevel (LevelData curLevel)
		{
			return curLevel.NumberLevel == 1;
		}

		public override String GetFirstCompanyLevelName(TypeCampaign typeCampaign)
		{
			// Takes the first matching entry in Data's sorted order.
			return GetCompanyList (typeCampaign).Find(c => c != null).LevelName;
		}

		private bool IsCompainTypeLevel (LevelData curLevel)
		{
			return GameLevelsManager.GetCompaignList ().Exists (c => c.typeCampaign == curLevel.typeLevel);
		}

		private bool IsCampainLevelOpen (LevelData curLevel)
		{
			if (curLevel.IsOpen) 
			{
				return true;
			}
			
			// Uses the position in Data, not a lookup by level number, so the previous level is
			// whichever entry sorts just before this one.
			int prevLevelIndex = (GetIndexForName (curLevel.LevelName) - 1); 
			return isLevelComplete (Data[prevLevelIndex].LevelName);
		}

		public override bool IsLastLevelInCompany(String levelName)
		{
			TypeCampaign typeCampaign = GetLevelForName (levelName).typeLevel;
			// The last entry with the same typeLevel in sorted Data is taken as the campaign's
			// final level.
			LevelData lastLevelData = Data.FindLast (c => c.typeLevel == typeCampaign);
			return lastLevelData.LevelName.Equals(levelName);
		}

		/// <summary>
		/// Opens every level, but also resets all scores and stars to zero, so no level counts as
		/// complete afterwards.
		/// </summary>
		public override void UnlockAllLevels()
		{   
			foreach (LevelData levelItem in Data) 
			{
				levelItem.LevelScore = 0;
				levelItem.CountStars = 0;
				levelItem.IsOpen = true;
			}
			SaveData();
		}

		public override void OpenTypeCampaignLevels(TypeCampaign openTypeLevels)
		{
			// Opens geo-point levels of this type first (that call saves too), then the campaign's
			// levels that have no geo point, and finally notifies the shop with a delayed message.
			OpenGeoPointLevels(openTypeLevels);

			List<LevelData> levelsToOpen = Data.FindAll(c => 
			                                             c.typeLevel == openTypeLevels &&
			                                             c.typeGeoPoint == TypeCampaign.none);
			
			foreach (LevelData data in levelsToOpen) 
			{
				data.IsOpen = true;
			}
			SaveData ();
            SceneManager.Instance.SendMessageAsDelay(ACCESS.Message.MessageName.Shop_PurcharaseOpetLevelsDone);

		}

		private void OpenGeoPointLevels(TypeCampaign openTypePoint)
		{
			List<LevelData> levelsToOpen = Data.FindAll(c => c.typeGeoPoint == openTypePoint);
			foreach (LevelData data in levelsToOpen) 
			{
				data.IsOpen = true;
			}
			SaveData ();
		}

		public override int GetCountStarInCompany(TypeCampaign typeCampaign)
		{
			// TypeCampaign.none stands for the geolocation campaigns as a group, so their stars
			// are summed together.
			if (typeCampaign == TypeCampaign.none) 
			{
				return GetCountStarInGeo();
			}
			
			int companyStars = 0;
			foreach (LevelData levelDataCont in GetCompanyList (typeCampaign)) 
			{
				companyStars+=levelDataCont.CountStars;
			}
			return companyStars;
		}

		public override int GetCountScoreInCompany (TypeCampaign typeCampaign)
		{
			if (typeCampaign == TypeCampaign.none) 
			{
				return GetGeoScore ();
			}
			int companyScore = 0;
			foreach (LevelData levelDataCont in GetCompanyList (typeCampaign)) 
			{
				companyScore+=levelDataCont.LevelScore;
			}
			return companyScore;
		}

		private List<LevelData> GetLevelsListForTypeCompaign(TypeCompaignLevel typeCompaignLevel)
		{
			List<Compaign> tCompaign = GameLevelsManager.GetAllCompaignInfo ().FindAll (c => c.type == typeCompaignLevel);          
			List<LevelData> result = new List<LevelData> ();
			foreach (Compaign compaign in tCompaign) 
			{
				result.AddRange (Data.FindAll (c => c.typeLevel == compaign.typeCampaign));
			}
			return result;
		}

		/// <summary>
		/// For a type found in the campaign list, levels tied to a geo point are left out. Any
		/// other type takes every level with that typeLevel.
		/// </summary>
		private List<LevelData> GetCompanyList (TypeCampaign typeCampaign)
		{
			if (GameLevelsManager.GetCompaignList ().Exists (c => c.typeCampaign == typeCampaign)) 
			{
				return Data.FindAll (c => c.typeLevel == typeCampaign && c.typeGeoPoint == TypeCampaign.none);
			}

			return  Data.FindAll (c => c.typeLevel == typeCampaign);
		}

		private int GetGeoScore ()
		{
			int sum = 0;
			foreach (LevelData data in GetLevelsListForTypeCompaign(TypeCompaignLevel.GEO))
			{
				sum += data.LevelScore;
			}

			return sum;
		}

		private int GetCountStarInGeo ()
		{
			
			int sum = 0;
			foreach (LevelData data in GetLevelsListForTypeCompaign(TypeCompaignLevel.GEO))
			{
				sum += data.CountStars;
			}
			return sum;
		}

		public int GetNumberLevel (String levelName)
		{
			return GetLevelForName (levelName).NumberLevel;
		}

		public override bool IsAllStarsComplete (TypeCampaign typeCampaign)
		{
		 	// Three stars per level counts as full; e.g. a 10-level list needs at least 30 stars.
		 	int allCompanyStar = GetCompanyList(typeCampaign).Count * 3;
			return GetCountStarInCompany (typeCampaign) >= allCompanyStar;
		}

		/// <summary>
		/// True only when each level in the list has a non-zero score; an empty list yields true.
		/// </summary>
		private bool IsCompanyComplete (TypeCampaign typeCampaign)
		{
			foreach (LevelData data in GetCompanyList(typeCampaign))
			{
				if (!isLevelComplete(data.LevelName))
				{
					return false;
				}
			}
			return true;
		}

		public void SetAllStars (TypeCampaign typeCampaign)
		{
			foreach (LevelData  data in GetCompanyList(typeCampaign))
			{
				SetCountStars (data.LevelName,3);
			}
		}

		public override void OpenGeolocation (TypeCampaign typeGeolocation)
		{
			// Unlike OpenGeoPointLevels, this matches on typeLevel, so every level of that type
			// opens whatever its geo point.
			List<LevelData> levelsToOpen = Data.FindAll(c => c.typeLevel == typeGeolocation);
			foreach (LevelData data in levelsToOpen) 
			{
				data.IsOpen = true;
			}
			SaveData ();
		}
		
		public override LevelDataInfo GetLevelInfo (String levelName)
		{
			// Combines stored progress with the open and complete rules evaluated at call time.
			return new LevelDataInfo (GetLevelForName (levelName), 
			                         isLevelOpen (levelName),
			                         isLevelComplete (levelName)
			                         );
		}

        int GetAllCampaignScore()
        {
            // Adds up GetCountScoreInCompany for each campaign in GetCompaignList.
            var campaignList = GameLevelsManager.GetCompaignList();
            int allScore = 0;
            var max = campaignList.Count;
            for (int i = 0; i < max; i++)
            {
                allScore += GetCountScoreInCompany(campaignList[i].typeCampaign);
            }
            return allScore;
        }
	}
}
