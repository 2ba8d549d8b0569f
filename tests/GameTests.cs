using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ACCESS.Message;
using Billing;
using Obvobex.AGUI.MonoBehaviours;
using Pirates.Controll;
using Pirates.Tool;
using Social.VK;
using Social.VK.API;
using UnityEngine;
using Xunit;
using static Tests.TestHost;
using AccessBus = ACCESS.Message.Manager;
using AccessFsm = ACCESS.FSM.FSMCore;
using Bus = Obvobex.AGUI.Message.Manager;
using Fsm = Obvobex.AGUI.FSM.FSMCore;
using Name = Obvobex.AGUI.Message.Name;

namespace Tests
{
	/// <summary>The game's jobs: the wallet, level progress, level select, scene loading, shop, windows, rate prompt, VK, pool.</summary>
	[Collection("Engine")]
	public class GameTests
	{
		/// <summary>
		/// One folder per test process, so two processes running at once do not read each other's
		/// prefs.
		/// </summary>
		static readonly string PrefsFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);

		/// <summary>Records the loading screen's progress messages; it registers when woken, as the loading screen is.</summary>
		private class LoadingBar : MonoBehaviour
		{
			/// <summary>
			/// Static because the bar lives in a copy of the LoadingScreen resource, which the
			/// tests hold no reference to.
			/// </summary>
			public static List<string> Shown = new List<string>();

			private void Awake()
			{
				// Each message is kept under its enum name, so the list reads LoadingScreen_20 to
				// LoadingScreen_80 in the order they arrive.
				foreach (MessageName progress in new[] { MessageName.LoadingScreen_20, MessageName.LoadingScreen_40, MessageName.LoadingScreen_60, MessageName.LoadingScreen_80 })
					AccessBus.MessageRegister(this, progress.ConvertToString(), () => Shown.Add(progress.ToString()));
			}
		}

		/// <summary>The VK handler as the graph sees it: what OnEvent hands on.</summary>
		private class VkGraph : OnVkCommandHandler
		{
			/// <summary>
			/// Every argument of every OnEvent call, flattened in arrival order, so one request
			/// answered gives one entry.
			/// </summary>
			public List<object> Handed = new List<object>();

			public override void OnEvent(params object[] data)
			{
				Handed.AddRange(data);
				// Called after recording, so the handler's own work is unchanged by the recording.
				base.OnEvent(data);
			}
		}

		/// <summary>
		/// Per test instance, so it spans both runs of a test that calls NewRun twice, while the
		/// buses are emptied between them.
		/// </summary>
		private readonly List<string> heard = new List<string>();

		/// <summary>
		/// A new run of the game: a fresh scene, the levels and the two prefabs in place, the buses and the game's
		/// singletons empty; the saved prefs kept only when asked.
		/// </summary>
		private static void NewRun(bool keepPrefs = false)
		{
			TestHost.NewGraph();
			// Deleting the folder wipes every saved pref, so the wallet and level memory start as
			// for a first launch.
			if (!keepPrefs && Directory.Exists(PrefsFolder))
				Directory.Delete(PrefsFolder, true);
			EngineHost.SetPersistentDataPath(PrefsFolder);
			EngineHost.SetInternetReachability(NetworkReachability.ReachableViaLocalAreaNetwork);
			// The light builds are listed only for Level_1_1 and MainScreen_new, which the
			// small-screen test depends on.
			EngineHost.SetLevels("Level_1_1", "Level_2_1", "Level_3_1", "Level_1_2", "Level_2_2", "Geo_1_7", "MainScreen_new",
				"Level_1_1light", "MainScreen_newlight");
			Fsm.ClearAllStates();
			AccessFsm.ClearAllStates();
			Bus.ClearListeners();
			// Drops the factory's static instance, so the next GameToolsFactory call builds a new
			// one that reads the prefs afresh.
			typeof(GameToolsFactory).GetField("instanse", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			((IList)typeof(SceneManager).GetField("OnLevelWasLoadedEvents", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
			LoadingBar.Shown.Clear();

			GameObject manager = new GameObject("SceneManager");
			manager.AddComponent<SceneManager>();
			EngineHost.AddResource("SceneManager", manager);
			GameObject loading = new GameObject("LoadingScreen");
			// The loading screen needs its own camera; the scene-loading test checks that this
			// camera is enabled once a load is done.
			loading.AddComponent<Camera>();
			loading.AddComponent<AudioListener>();
			GameObject bar = new GameObject("Bar");
			bar.transform.parent = loading.transform;
			bar.AddComponent<MeshRenderer>();
			bar.AddComponent<LoadingBar>();
			EngineHost.AddResource("LoadingScreen", loading);
		}

		private static void Frames(int count, float step = 0.1f)
		{
			// Ten frames at the default step are one second of game time.
			for (int i = 0; i < count; i++)
				EngineHost.Frame(step);
		}

		private void Hear(params string[] names)
		{
			// Listens as this test object; names are recorded in the order the messages are sent,
			// once per send.
			foreach (string name in names)
				Bus.MessageRegister(this, name, () => heard.Add(name));
		}

		private static T With<T>(T script, string field, object value)
		{
			// GetField with NonPublic finds private fields declared on T itself, not ones declared
			// only on a base class, so T must be the class that declares the field. It returns the
			// script so calls can be chained.
			typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(script, value);
			return script;
		}

		/// <summary>
		/// A GUI button sending the message: a 1x1x1 box at (x, 0, 10), before the GUI camera at the origin looking down +z
		/// (made with the scene's first button).
		/// </summary>
		private static T Button<T>(string name, float x, Name message = Name.None, Transform parent = null) where T : ObvobexGUIEventHandler
		{
			// Made only once per scene; every later button uses the same camera.
			if (!ObvobexGuiCamera.MainGUICamera)
				Make<Camera>("GUI camera").gameObject.AddComponent<ObvobexGuiCamera>();
			T button = Make<BoxCollider>(name, parent).gameObject.AddComponent<T>();
			// Callers space buttons two units apart on x, so the ray through one button's centre
			// misses its unit-wide neighbours.
			button.transform.position = new Vector3(x, 0, 10);
			button.eventMessage = message;
			return button;
		}

		/// <summary>Presses the pointer over the button for a frame, then releases it for a frame.</summary>
		private static void Click(Component button)
		{
			Vector3 over = ObvobexGuiCamera.MainGUICamera.WorldToScreenPoint(button.transform.position);
			TestHost.Mouse(over, true);
			TestHost.Mouse(over, false);
		}

		private static aLevelMemory Levels
		{
			get { return GameToolsFactory.Instanse.LevelScoreManager; }
		}

		[Fact]
		public void CoinWallet_GrantsStartCoinsOnce_AddsSpendsAndRefusesWhenShort()
		{
			NewRun();
			var counts = new List<int>();
			Bus.MessageRegister<CoinInfo>(this, CoinsCommand.UpdateCountCoins.ToString(), c => counts.Add(c.count));

			CoinManager wallet = GameToolsFactory.GetCoinManager();
			// Starts at 100, the first count sent. Then 100 + 50 = 150, the 500 spend is refused
			// with no message, and 150 − 120 = 30.
			Assert.Equal(GameSettings.GetStartCoins(), wallet.GetCountCoins());
			wallet.AddCoins(50);
			Assert.False(wallet.CostCoins(500));
			Assert.True(wallet.CostCoins(120));
			Assert.Equal(new List<int> { 100, 150, 30 }, counts);

			NewRun(keepPrefs: true);
			// Thirty is read back from the kept prefs, so start coins are not granted a second
			// time.
			Assert.Equal(30, GameToolsFactory.GetCoinManager().GetCountCoins());
		}

		[Fact]
		public void CoinCount_ChangedBehindTheWallet_IsResetByTheHashCheck_AndAnUnhashedCountIsTaken()
		{
			NewRun();
			GameToolsFactory.GetCoinManager().AddCoins(20);
			PlayerPrefs.SetInt("CoinsCount", 9999);
			// The count was saved with a hash for 120; a count written beside it no longer matches
			// that hash and reads as 0.
			Assert.Equal(0, new iCloudCoinManager().GetCountCoins());

			PlayerPrefs.DeleteKey("CoinsHash");
			PlayerPrefs.SetInt("CoinsCount", 77);
			// With no hash stored, the count is taken as it is.
			Assert.Equal(77, new iCloudCoinManager().GetCountCoins());

			string file = SynchronizationFolder.GetDocumentsFilePath("data.txt");
			Assert.Equal(100, new FileCoinManager().GetCountCoins());
			// The file keeps the count on its first line and the hash on its second; a new count
			// beside the old hash reads as 0.
			File.WriteAllLines(file, new[] { "5000", File.ReadAllLines(file)[1] });
			Assert.Equal(0, new FileCoinManager().GetCountCoins());
		}

		[Fact]
		public void LevelProgress_IsSavedAndLoadedAcrossRuns_FirstStartOnlyOnce()
		{
			NewRun();
			Hear(MessageName.GAME_FIRST_START.ConvertToString());
			// A score alone is enough to make the level complete, as the IsComplete check below
			// shows.
			Levels.SaveLevelscore("Level_1_1", 1500);
			Levels.SetCountStars("Level_1_1", 2);
			Levels.SetUsedPowerWraps("Level_1_1", new List<TypeItem> { TypeItem.Kraken, TypeItem.Gun });

			NewRun(keepPrefs: true);
			Hear(MessageName.GAME_FIRST_START.ConvertToString());
			LevelDataInfo level = Levels.GetLevelInfo("Level_1_1");
			Assert.Equal(new object[] { 1500, 2, true }, new object[] { level.Score, level.Stars, level.IsComplete });
			Assert.Equal(new[] { TypeItem.Kraken, TypeItem.Gun }, level.usedPowerWraps);
			// Heard in the first run only: the second run, with the prefs kept, does not send the
			// first-start message.
			Assert.Equal(new[] { "GAME_FIRST_START" }, heard);
		}

		[Fact]
		public void LockRules_CampaignInOrder_BonusAfterItsCampaign_GeoWhenBought()
		{
			NewRun();
			// Level_1_2, the first level of the second campaign, is open from the start.
			Assert.True(Levels.GetLevelInfo("Level_1_2").IsOpen);
			Assert.False(Levels.GetLevelInfo("Level_2_1").IsOpen);
			Levels.SaveLevelscore("Level_1_1", 10);
			Assert.True(Levels.GetLevelInfo("Level_2_1").IsOpen);
			Assert.False(Levels.GetLevelInfo("Level_3_1").IsOpen);

			Levels.SaveLevelscore("Level_2_1", 10);
			// Two of the three campaign levels scored are not enough for the bonus level.
			Assert.False(Levels.GetLevelInfo("Bonus_1_4").IsOpen);
			Levels.SaveLevelscore("Level_3_1", 10);
			Assert.True(Levels.GetLevelInfo("Bonus_1_4").IsOpen);
			Assert.True(Levels.IsLastLevelInCompany("Level_3_1"));

			Assert.False(Levels.GetLevelInfo("Geo_2_7").IsOpen);
			// Stands for buying the Russia geolocation.
			Levels.OpenGeolocation(TypeCampaign.Russia);
			Assert.True(Levels.GetLevelInfo("Geo_2_7").IsOpen);
		}

		[Fact]
		public void LevelSelect_ACampaignButtonFillsTheLevelButtonsAndSwitchesTheComic_GeoOtherHidesThem()
		{
			NewRun();
			LevelHUDLoad screen = Make<LevelHUDLoad>("Levels");
			var buttons = new List<SelectLevel>();
			for (int i = 1; i <= 3; i++)
				buttons.Add(Button<SelectLevel>("Button" + i, 2 * i, parent: screen.transform));
			Hear(LevelHUDLoad.SetLevelsCount);
			// One frame wakes the screen, so its level buttons are found before any campaign is
			// chosen.
			Frames(1);

			Click(Button<ObvobexGuiOnClick>("Second", -2, Name.Click_Campaign_Second));
			// Level names go Level_{number}_{campaign}, so the second campaign fills the buttons
			// with Level_1_2 to Level_3_2.
			Assert.Equal(new[] { "Level_1_2", "Level_2_2", "Level_3_2" }, buttons.ConvertAll(b => b.levelName));
			Assert.True(Fsm.GetStateCondition(FSMStates.Comix_ON));

			Levels.SaveLevelscore("Level_1_1", 10);
			Click(Button<ObvobexGuiOnClick>("Russia", -4, Name.Click_GEO_Russia));
			// With Level_1_1 scored, the Russia list shows two buttons and hides the third; its
			// second button is Geo_2_7.
			Assert.Equal(new[] { true, true, false }, buttons.ConvertAll(b => b.visual));
			Assert.Equal("Geo_2_7", buttons[1].levelName);
			Assert.Equal(new[] { "SetLevelsCount" }, heard);

			Click(Button<ObvobexGuiOnClick>("First", -6, Name.Click_Campaign_First));
			Assert.True(Fsm.GetStateCondition(FSMStates.Comix_OFF));
			Click(Button<ObvobexGuiOnClick>("Other", -8, Name.Click_GEO_Other));
			// The Other choice hides every level button.
			Assert.DoesNotContain(true, buttons.ConvertAll(b => b.visual));
		}

		[Fact]
		public void LevelButton_LoadsItsOpenLevelThroughTheLoadingScreen_ALockedOneLoadsNothing()
		{
			NewRun();
			EngineHost.SetLevelLoadFrames(10);
			LevelHUDLoad screen = Make<LevelHUDLoad>("Levels");
			SelectLevel open = Button<SelectLevel>("Button1", 2, parent: screen.transform);
			SelectLevel locked = Button<SelectLevel>("Button2", 4, parent: screen.transform);
			Frames(1);

			Click(Button<ObvobexGuiOnClick>("First", -2, Name.Click_Campaign_First));
			// Clicked first to show that a locked level's button starts no load before the open
			// one is pressed.
			Click(locked);
			Click(open);
			// Twenty frames cover the ten load frames set above.
			Frames(20);
			Assert.Equal("Level_1_1", SceneManager.GetActiveSceneName());
			Assert.NotEmpty(LoadingBar.Shown);
		}

		[Fact]
		public void SceneLoading_ClearsTheOldScene_ShowsProgress_ThenRunsListenersAndQueuedCommands()
		{
			NewRun();
			EngineHost.SetLevelLoadFrames(20);
			GameObject old = new GameObject("OldRoot");
			new GameObject("Child").transform.parent = old.transform;
			SceneManager scenes = SceneManager.Instance;
			Hear(MessageName.SceneManager_BeforeLoadNewScene.ConvertToString());
			SceneManager.AddOnLevelWasLoadListner(() => Hear(MessageName.Shop_PurchaseSuccessful.ConvertToString()));
			scenes.LoadScreen(new List<baseCommand> { new MsgCallCmd(MessageName.Shop_PurchaseSuccessful), new MsgSetStateCmd(0.5f, FSMStates.Comix_ON) });

			// Only the first request is carried out: the second, made at once, and the third, made
			// during the 20-frame load, both leave Level_2_1 as the level loaded.
			scenes.LoadLevel("Level_2_1");
			scenes.LoadLevel("Geo_1_7");
			Frames(5);
			scenes.LoadLevel("Geo_1_7");
			Frames(25);
			// A destroyed object tests false, so the old root and its child were cleared by the
			// load.
			Assert.False(old);
			Assert.True(SceneManager.GetLoadingScreen().GetSelfGameObject().camera.enabled);

			Assert.Equal("Level_2_1", Application.loadedLevelName);
			Assert.Equal("Level_2_1", SceneManager.GetActiveSceneName());
			Assert.Equal(new[] { "LoadingScreen_20", "LoadingScreen_40", "LoadingScreen_60", "LoadingScreen_80" }, LoadingBar.Shown);
			// The listener added with AddOnLevelWasLoadListner runs before the queued commands, so
			// its Hear is in place when the command sends Shop_PurchaseSuccessful, which is then
			// heard once.
			Assert.Equal(new[] { "SceneManager_BeforeLoadNewScene", "Shop_PurchaseSuccessful" }, heard);
			Assert.True(AccessFsm.IsActive(FSMStates.LOADING_OnSceneWasLoaded));
			Assert.True(AccessFsm.IsActive(FSMStates.Comix_ON));
			Assert.True(scenes);
		}

		[Theory]
		[InlineData("Level_1_1", "Level_1_1light")]
		[InlineData("Level_1_2", "Level_1_2")]
		[InlineData("MainScreen_new", "MainScreen_newlight")]
		public void SceneLoading_OnASmallScreen_TakesTheLightBuildWhereThereIsOne(string level, string loaded)
		{
			NewRun();
			// A 640 x 960 screen is taken for the small device: the first load sets
			// Device_iPhone4.
			Screen.SetResolution(640, 960, true);
			SceneManager.Instance.LoadLevel("Level_2_1");
			Frames(3);
			Assert.True(AccessFsm.IsActive(FSMStates.Device_iPhone4));

			SceneManager.Instance.LoadLevel(level);
			Frames(3);
			Assert.Equal(loaded, Application.loadedLevelName);
			// Application reports the build actually loaded, while the scene manager keeps the
			// name that was asked for; Level_1_2 has no light build, so both match.
			Assert.Equal(level, SceneManager.GetActiveSceneName());
		}

		[Fact]
		public void Pool_KeepsItsObjectsAcrossLoads_AndWakesTheRootOfTheScene()
		{
			NewRun();
			GameObject ball = new GameObject("Ball");
			GameObject menuItem = new GameObject("MenuItem");
			PoolObjects.AddInGameHash(ball);
			PoolObjects.AddInMenuHash(menuItem);

			SceneManager.Instance.LoadLevel("MainScreen_new");
			Frames(3);
			Assert.True(ball && menuItem);
			// Both pool objects outlive the load; the menu scene wakes only the menu object.
			Assert.Equal(new[] { false, true }, new[] { ball.activeInHierarchy, menuItem.activeInHierarchy });

			SceneManager.Instance.LoadLevel("Level_1_1");
			Frames(3);
			Assert.Equal(new[] { true, false }, new[] { ball.activeInHierarchy, menuItem.activeInHierarchy });
		}

		private Shop NewShop()
		{
			Shop shop = Make<Shop>("Shop");
			Make<AccessTextScript>("SellText", shop.transform);
			// The shop finds the store in the scene, so NewShop builds it alongside the shop.
			Make<BillingStore>("Store");
			return shop;
		}

		[Fact]
		public void Shop_UnlocksAGeolocationForCoinsInTwoSteps()
		{
			NewRun();
			Shop shop = NewShop();
			Hear(MessageName.Shop_PurchaseSuccessful.ConvertToString());
			Hear(Name.Shop_NotEnoughCoins.ToString(), Name.Store_Unlock_Window.ToString());

			// With 100 coins this is refused and Shop_NotEnoughCoins is sent.
			Bus.MessageCall(this, ShopCommand.BuyUnlock.ToString(), TypeCampaign.Russia);
			GameToolsFactory.GetCoinManager().AddCoins(400);
			// With 500 coins this only opens the unlock window; no coins are spent and the level
			// stays locked.
			Bus.MessageCall(this, ShopCommand.BuyUnlock.ToString(), TypeCampaign.Russia);
			Assert.False(Levels.GetLevelInfo("Geo_1_7").IsOpen);
			Assert.Equal(500, GameToolsFactory.GetCoinManager().GetCountCoins());

			Bus.MessageCall(this, Name.Store_Unlock_WindowAttemp.ToString());
			// The confirmation takes effect within a frame: 500 − 300 = 200 and Geo_1_7 opens.
			Frames(1);
			Assert.True(Levels.GetLevelInfo("Geo_1_7").IsOpen);
			Assert.Equal(200, GameToolsFactory.GetCoinManager().GetCountCoins());
			Assert.StartsWith("Open Russia", shop.GetComponentInChildren<AccessTextScript>().text);
			Assert.Equal(new[] { "Shop_NotEnoughCoins", "Store_Unlock_Window", "Shop_PurchaseSuccessful" }, heard);
		}

		[Fact]
		public void Shop_PowerUpsArePaidAtOnce_UsedOnes_AreRecordedForTheLevelOnVictory()
		{
			NewRun();
			NewShop();
			Hear(Name.Shop_NotEnoughCoins.ToString(), Name.Shop_PurchaseSuccessful.ToString(), Name.Click_BonusShoot_TripleDone.ToString());
			var volley = new Item { nameType = TypeItem.TrippleShoot, price = 60, commandExecute = Name.Click_BonusShoot_TripleDone };

			Bus.MessageCall(this, ShopCommand.BuyAndUseItem.ToString(), volley);
			// The first buy paid 60 of 100 and ran the item's command; this one, with 40 left, is
			// refused.
			Bus.MessageCall(this, ShopCommand.BuyAndUseItem.ToString(), volley);
			Bus.MessageCall(this, Name.StateVictory.ToString());

			Assert.Equal(40, GameToolsFactory.GetCoinManager().GetCountCoins());
			Assert.Equal(new[] { "Shop_PurchaseSuccessful", "Click_BonusShoot_TripleDone", "Shop_NotEnoughCoins" }, heard);
			// Victory records the bought item for Level_1_1, the level the check reads.
			Assert.Equal(new[] { TypeItem.TrippleShoot }, Levels.GetLevelInfo("Level_1_1").usedPowerWraps);
		}

		[Fact]
		public void Shop_ARealMoneyCampaign_StaysLockedUnpaid_AndOpensOnlyWhenTheStorePays()
		{
			NewRun();
			NewShop();
			// The second campaign is not sold for coins: the 100 coins are untouched and it stays
			// locked while the store does not pay.
			Bus.MessageCall(this, ShopCommand.BuyUnlock.ToString(), TypeCampaign.Second);
			Assert.False(Levels.GetLevelInfo("Level_2_2").IsOpen);
			Assert.Equal(100, GameToolsFactory.GetCoinManager().GetCountCoins());

			BillingStore.AnswerPaid((BillingStore)UnityEngine.Object.FindObjectOfType(typeof(BillingStore)), true);
			Bus.MessageCall(this, ShopCommand.BuyUnlock.ToString(), TypeCampaign.Second);
			// Once the store pays, the whole campaign opens, down to its third level.
			Assert.True(Levels.GetLevelInfo("Level_3_2").IsOpen);
		}

		private VictoryWindowHandler NewVictoryWindow(List<MeshRenderer> stars)
		{
			// Two targets worth 1000 and 800, plus a 700 chest tagged Bonus, give the window its
			// scores to weigh the result against.
			foreach (int score in new[] { 1000, 800 })
				Make<DeathObject>("Target" + score).gameScore.score = score;
			DeathObject chest = Make<DeathObject>("Chest");
			chest.tag = "Bonus";
			chest.gameScore.score = 700;
			VictoryWindowHandler window = Make<VictoryWindowHandler>("Victory");
			for (int i = 0; i < 3; i++)
			{
				stars.Add(Make<MeshRenderer>("Star" + i, window.transform));
				// Stars start off, so any star on after the test was lit by the window.
				stars[i].enabled = false;
			}
			With(window, "countScore", Make<AccessTextScript>("Score", window.transform));
			With(window, "countPrefScore", Make<AccessTextScript>("Level", window.transform));
			return With(window, "stars", stars);
		}

		[Fact]
		public void VictoryWindow_CountsTheScoreUp_LightsStars_PaysCoins_AndSavesTheRecord()
		{
			NewRun();
			var stars = new List<MeshRenderer>();
			VictoryWindowHandler window = NewVictoryWindow(stars);
			var rewards = new List<int>();
			Bus.MessageRegister<int>(this, ScoreCmd.UpdateRewardCoins.ToString(), c => rewards.Add(c));
			Hear(Name.Disable_HighScore.ToString(), Name.TickSoundStart.ToString(), Name.NewHighScore.ToString(), Name.Disable_ButtonNext.ToString());
			var logs = new List<string>();
			Application.RegisterLogCallback((text, stack, type) => logs.Add(text));
			// Frames before the message let the window wake and register.
			Frames(5);

			Bus.MessageCall(this, Name.Show_VictoryWindow.ToString(), 1700);
			// Forty frames, four seconds, let the score count up to its end.
			Frames(40);

			AccessTextScript[] texts = window.GetComponentsInChildren<AccessTextScript>();
			Assert.Equal(new[] { "1700", "1-1" }, Array.ConvertAll(texts, t => t.text));
			Assert.DoesNotContain(false, stars.ConvertAll(s => s.enabled));
			Assert.Equal(new[] { "Disable_HighScore", "TickSoundStart", "TickSoundStart", "TickSoundStart" }, heard);
			// One reward of 37 coins, so the wallet goes from 100 to 137.
			Assert.Equal(new[] { 37 }, rewards);
			Assert.Equal(137, GameToolsFactory.GetCoinManager().GetCountCoins());
			LevelDataInfo level = Levels.GetLevelInfo("Level_1_1");
			Assert.Equal(new[] { 1700, 3 }, new[] { level.Score, level.Stars });
			Assert.Contains("Game Center did not take the score 1700", logs);
		}

		[Fact]
		public void VictoryWindow_BelowTheRecord_PaysAQuarterAndKeepsRecordAndStars_AboveIt_AnnouncesANewHighScore()
		{
			NewRun();
			Levels.SaveLevelscore("Level_1_1", 2000);
			Levels.SetCountStars("Level_1_1", 3);
			NewVictoryWindow(new List<MeshRenderer>());
			Hear(Name.NewHighScore.ToString());
			Frames(3);

			Bus.MessageCall(this, Name.Show_VictoryWindow.ToString(), 1250);
			Frames(40);
			// A score below the 2000 record pays 6 coins, 100 to 106, and the record and stars
			// stay.
			Assert.Equal(106, GameToolsFactory.GetCoinManager().GetCountCoins());
			Assert.Equal(new[] { 2000, 3 }, new[] { Levels.GetLevelInfo("Level_1_1").Score, Levels.GetLevelInfo("Level_1_1").Stars });
			Assert.Empty(heard);

			// Above the record: the score is saved and NewHighScore is sent.
			Bus.MessageCall(this, Name.Show_VictoryWindow.ToString(), 2250);
			Frames(40);
			Assert.Equal(2250, Levels.GetLevelInfo("Level_1_1").Score);
			Assert.Equal(new[] { "NewHighScore" }, heard);
		}

		private DefeatWindowHanlder NewDefeatWindow()
		{
			DefeatWindowHanlder window = Make<DefeatWindowHanlder>("Defeat");
			With(window, "countScore", Make<AccessTextScript>("Score", window.transform));
			return With(window, "levelNumber", Make<AccessTextScript>("Level", window.transform));
		}

		[Fact]
		public void DefeatWindow_ShowsTheLastScore_RestartReloads_NextLoadsTheFollowingLevel()
		{
			NewRun();
			DefeatWindowHanlder window = NewDefeatWindow();
			Hear(Name.Show_DefeatWindow2.ToString(), Name.Disable_ButtonNext.ToString());
			Frames(1);

			// The window shows the last score sent before it opened.
			Bus.MessageCall(this, Pirates.Controll.ScoreCmd.UpdateScore.ToString(), 700);
			Bus.MessageCall(this, Name.Show_DefeatWindow.ToString());
			Assert.Equal(new[] { "700", "1-1" }, Array.ConvertAll(window.GetComponentsInChildren<AccessTextScript>(), t => t.text));
			// Level_1_1 has not been completed, so the next button is disabled.
			Assert.Equal(new[] { "Show_DefeatWindow2", "Disable_ButtonNext" }, heard);

			Bus.MessageCall(this, Name.Click_NextLevel.ToString());
			Frames(3);
			// Level_2_1 follows Level_1_1, as the lock rules above have it.
			Assert.Equal("Level_2_1", SceneManager.GetActiveSceneName());

			// The load destroyed the first window, so a new one is made for the restart.
			window = NewDefeatWindow();
			Frames(1);
			Bus.MessageCall(this, Name.Click_RestartLevel.ToString());
			Frames(3);
			Assert.Equal("Level_2_1", Application.loadedLevelName);
			// The restart loads the same level again, which destroys this window too.
			Assert.False(window);
		}

		[Theory]
		[InlineData("Level_3_1", false, false, true)]
		[InlineData("Level_1_1", false, false, true)]
		[InlineData("Level_1_1", true, false, false)]
		[InlineData("Level_1_1", false, true, false)]
		[InlineData("Geo_1_7", true, false, true)]
		public void NextButton_IsDisabledOnTheLastLevel_AfterADefeatOnANewLevel_AndForALockedGeoNext(string level, bool victory, bool completed, bool disabled)
		{
			NewRun();
			// Makes the given level the one being played.
			EngineHost.SetLevels(level);
			if (completed)
				Levels.SaveLevelscore(level, 10);
			Hear(Name.Disable_ButtonNext.ToString());
			DefeatWindowHanlder.SetNextLevelState(victory, this);
			// Disabled means Disable_ButtonNext was sent exactly once. The cases: the last level
			// of a campaign; a defeat on a level never completed; and a win on Geo_1_7, whose next
			// geo level is locked. A win, or a defeat on a level completed before, leaves Next
			// enabled.
			Assert.Equal(disabled, heard.Count == 1);
		}

		[Fact]
		public void HelpSlides_TheButtonShowsTheFirst_NextMovesOn_AfterTheLastTheHelpCloses()
		{
			NewRun();
			GameObject slides = new GameObject("Slides");
			var shown = new List<MeshRenderer>();
			for (int i = 0; i < 3; i++)
			{
				shown.Add(Make<MeshRenderer>("Slide" + i, slides.transform));
				shown[i].enabled = false;
			}
			With(Make<HelpWindowHandler>("Help"), "helpSlides", slides);
			ObvobexGuiOnClick next = Button<ObvobexGuiOnClick>("Next", 2, Name.NextHelpScreen);
			Hear(MessageName.HelpOffScreen.ConvertToString());
			Frames(1);

			Click(Button<ObvobexGuiOnClick>("HelpButton", -2, Name.Click_HelpButton));
			Assert.Equal(new[] { true, false, false }, shown.ConvertAll(s => s.enabled));
			Click(next);
			Assert.Equal(new[] { false, true, false }, shown.ConvertAll(s => s.enabled));
			Click(next);
			Click(next);
			// After the third slide, Next sends HelpOffScreen and the last slide stays shown.
			Assert.Equal(new[] { false, false, true }, shown.ConvertAll(s => s.enabled));
			Assert.Equal(new[] { "HelpOffScreen" }, heard);
		}

		private OnVoteHandler NewVotePrompt()
		{
			GameObject widget = new GameObject("VoteWidget");
			EngineHost.AddResource("VoteWidget", widget);
			OnVoteHandler vote = Make<OnVoteHandler>("Vote");
			vote.widgetPrefab = widget;
			Fsm.SetStateOn(FSMStates.Game_InPlay, this);
			// Sets the in-play state again after every load.
			SceneManager.AddOnLevelWasLoadListner(() => Fsm.SetStateOn(FSMStates.Game_InPlay, this));
			return vote;
		}

		private static int Widgets()
		{
			// Copies made from the prefab are named with "(Clone)" after the prefab's name, so the
			// prefab itself is not counted.
			return Array.FindAll(UnityEngine.Object.FindObjectsOfType(typeof(GameObject)), g => g.name == "VoteWidget(Clone)").Length;
		}

		[Fact]
		public void RatePrompt_ShowsOnTheFirstLoadAfterFiveMinutesOfPlay_AndRewardsTheFirstResume()
		{
			NewRun();
			OnVoteHandler vote = NewVotePrompt();
			// 33 frames of 10 s make 330 s, past five minutes; the prompt still waits for a level
			// load.
			Frames(33, 10f);
			Assert.Equal(0, Widgets());

			SceneManager.Instance.LoadLevel("Level_2_1");
			Frames(3);
			Hear(Name.Vote_RewardPlayer.ToString());
			Assert.Equal(1, Widgets());
			Assert.True(vote);

			vote.SendMessage("OnApplicationPause", true);
			vote.SendMessage("OnApplicationPause", false);
			// Only the first resume after a pause pays the reward; the second false is not
			// rewarded.
			vote.SendMessage("OnApplicationPause", false);
			Assert.Equal(new[] { "Vote_RewardPlayer" }, heard);
		}

		[Fact]
		public void RatePrompt_DestroyedWithoutLeavingTheLoadListeners_IsNotWokenByTheNextLoad()
		{
			NewRun();
			OnVoteHandler vote = NewVotePrompt();
			Frames(33, 10f);
			UnityEngine.Object.Destroy(vote.gameObject);
			SceneManager.Instance.LoadLevel("Level_2_1");
			Frames(3);
			// The load must not reach the destroyed handler: no widget is made.
			Assert.Equal(0, Widgets());
		}

		[Theory]
		[InlineData("Vote_Button_Canceled", true)]
		[InlineData("Vote_Button_Confirm", true)]
		[InlineData("Vote_Button_Late", true)]
		[InlineData(null, true)]
		[InlineData(null, false)]
		public void RatePrompt_ComesBackAfterFiveMoreMinutes_UnlessAnswered_AndNeverOffline(string answer, bool online)
		{
			NewRun();
			NewVotePrompt();
			if (!online)
				EngineHost.SetInternetReachability(NetworkReachability.NotReachable);
			Frames(33, 10f);
			SceneManager.Instance.LoadLevel("Level_2_1");
			Frames(3);
			// Offline, the prompt is never shown.
			Assert.Equal(online ? 1 : 0, Widgets());
			if (answer != null)
				Bus.MessageCall(this, answer);

			SceneManager.Instance.LoadLevel("Level_3_1");
			Frames(33, 10f);
			SceneManager.Instance.LoadLevel("Level_1_2");
			Frames(3);
			// An answer, whichever it is, stops the prompt returning after another 330 s; with no
			// answer it comes back.
			Assert.Equal(answer == null && online ? 1 : 0, Widgets());
		}

		[Fact]
		public void VkRequests_RunOneEveryHalfSecond_AndTheirAnswersAreHandedOn()
		{
			NewRun();
			VkGraph vk = Make<VkGraph>("Vk");
			// One frame wakes the handler before any request is queued.
			Frames(1);
			var buy = new Purchase.cmdReqBuyItem("gold");
			vk.OnExecuteApiRequestHandler(new VkQueueElem(r => ((cmdReqGetOwnerInfo)r).Execute(), new cmdReqGetOwnerInfo()));
			vk.OnExecuteApiRequestHandler(new VkQueueElem(r => ((cmdReqGetUsersInfo)r).Execute(), new cmdReqGetUsersInfo("2", "3", "404")));
			vk.OnExecuteApiRequestHandler(new VkQueueElem(r => ((Purchase.cmdReqBuyItem)r).Execute(), buy));

			// 0.6 s passed: only the first request has run.
			Frames(6);
			Assert.Single(vk.Handed);
			Assert.Equal("Ivan", ((cmdReqGetOwnerInfo)vk.Handed[0]).owner.firstName);
			// By 2.1 s all three have run.
			Frames(15);
			Assert.Equal(3, vk.Handed.Count);
			// The unknown id 404 is dropped; the users come in the server's own order.
			Assert.Equal(new[] { "Anna", "Oleg" }, ((cmdReqGetUsersInfo)vk.Handed[1]).users.ConvertAll(u => u.firstName));
			Assert.Same(buy, vk.Handed[2]);
			Assert.False(buy.paid);
		}
	}
}
