/*
 * Runs the application, input, screen, player-prefs, keyboard, social-platform and log blocks,
 * with EngineHost driven by the tests to press keys, advance frames, name levels, set the screen
 * and close the keyboard. xUnit creates a new instance for each test, so each test gets its own
 * prefs folder under the temp path. Dispose resets EngineHost and removes that folder afterwards.
 * Blocks are either chained through Link and fired once from the first block's In, or fired one by
 * one and read from their result ports between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using Xunit;

namespace Tests
{
	/// <summary>The platform blocks (application, input, screen, prefs, keyboard, social) in a graph.</summary>
	[Collection("Engine")]
	public class PlatformTests : IDisposable
	{
		/// <summary>
		/// The GUID makes the folder name unique, so one test never reads prefs another saved; both
		/// runs inside a test share this path.
		/// </summary>
		private readonly string dataPath = Path.Combine(Path.GetTempPath(), "platform-tests-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			// The Exists check covers tests that never wrote prefs, so the folder is absent.
			EngineHost.Reset();
			if (Directory.Exists(dataPath))
				Directory.Delete(dataPath, true);
		}

		/// <summary>A new run of the program: a fresh scene, with player prefs kept in this test's folder.</summary>
		private ElrivikComponent NewRun()
		{
			// Setting the same data path after each NewGraph is what lets a later run in the same
			// test read what an earlier one saved.
			ElrivikComponent graph = TestHost.NewGraph();
			EngineHost.SetPersistentDataPath(dataPath);
			return graph;
		}

		/// <summary>
		/// Coins are set and then saved, but the name is set only after Save. The second run
		/// therefore finds coins = 42, while the name is missing and takes its default "none".
		/// </summary>
		[Fact]
		public void PrefsBlocksStoreWhatTheNextRunReadsBackAndAMissingKeyGivesTheDefault()
		{
			ElrivikComponent graph = NewRun();
			PlayerPrefsSetIntDo setCoins = graph.AddBlock(new PlayerPrefsSetIntDo());
			PlayerPrefsSaveDo save = graph.AddBlock(new PlayerPrefsSaveDo());
			PlayerPrefsSetStringDo setName = graph.AddBlock(new PlayerPrefsSetStringDo());
			setCoins.Link("Exit", save);
			save.Link("Exit", setName);
			setCoins.keyIn.Value = "coins";
			setCoins.valueIn.Value = 42;
			setName.keyIn.Value = "name";
			setName.valueIn.Value = "Anne";
			setCoins.In();

			// This fresh graph reads the same folder, so only what Save wrote is expected back.
			graph = NewRun();
			PlayerPrefsGetIntDo coins = graph.AddBlock(new PlayerPrefsGetIntDo());
			PlayerPrefsGetStringDo name = graph.AddBlock(new PlayerPrefsGetStringDo());
			coins.Link("Exit", name);
			coins.keyIn.Value = "coins";
			coins.defaultValueIn.Value = -1;
			name.keyIn.Value = "name";
			name.defaultValueIn.Value = "none";
			coins.In();

			Assert.Equal(42, coins.result.Value);
			Assert.Equal("none", name.result.Value);
		}

		/// <summary>
		/// The key holds a float, so GetInt returns its default 3 while GetFloat returns 1.5.
		/// HasKey is read into hadKey before the delete because the next HasKey writes the same
		/// result port, which then holds false.
		/// </summary>
		[Fact]
		public void PrefsKeysHoldOneTypeAndCanBeDeleted()
		{
			ElrivikComponent graph = NewRun();
			PlayerPrefsSetFloatDo setSpeed = graph.AddBlock(new PlayerPrefsSetFloatDo());
			PlayerPrefsGetIntDo speedAsInt = graph.AddBlock(new PlayerPrefsGetIntDo());
			PlayerPrefsGetFloatDo speed = graph.AddBlock(new PlayerPrefsGetFloatDo());
			PlayerPrefsHasKeyDo has = graph.AddBlock(new PlayerPrefsHasKeyDo());
			PlayerPrefsDeleteKeyDo delete = graph.AddBlock(new PlayerPrefsDeleteKeyDo());
			setSpeed.keyIn.Value = speedAsInt.keyIn.Value = speed.keyIn.Value = has.keyIn.Value = delete.keyIn.Value = "speed";
			setSpeed.valueIn.Value = 1.5f;
			speedAsInt.defaultValueIn.Value = 3;
			speed.defaultValueIn.Value = 0f;

			setSpeed.In();
			speedAsInt.In();
			speed.In();
			has.In();
			bool hadKey = (bool)has.result.Value;
			delete.In();
			has.In();

			Assert.Equal(3, speedAsInt.result.Value);
			Assert.Equal(1.5f, speed.result.Value);
			Assert.True(hadKey);
			Assert.Equal(false, has.result.Value);
		}

		/// <summary>
		/// Space is pressed before the first read, so down and held are true. After a frame only
		/// held stays true. Releasing without a frame makes held false and up true, and the next
		/// frame clears up. This gives the four expected strings in order.
		/// </summary>
		[Fact]
		public void AKeyTheHostPressesIsDownForOneFrameHeldUntilReleasedThenUpForOneFrame()
		{
			ElrivikComponent graph = NewRun();
			InputGetKeyDownDo down = graph.AddBlock(new InputGetKeyDownDo());
			InputGetKeyDo held = graph.AddBlock(new InputGetKeyDo());
			InputGetKeyUpDo up = graph.AddBlock(new InputGetKeyUpDo());
			down.nameIn.Value = held.nameIn.Value = up.nameIn.Value = "space";
			List<string> seen = new List<string>();
			// The three blocks run in a fixed order and their results are joined as down/held/up,
			// so each entry in seen is one snapshot of the key.
			Action read = () =>
			{
				down.In();
				held.In();
				up.In();
				seen.Add(down.result.Value + "/" + held.result.Value + "/" + up.result.Value);
			};

			EngineHost.SetKey("space", true);
			read();
			EngineHost.Frame();
			read();
			EngineHost.SetKey("space", false);
			read();
			EngineHost.Frame();
			read();

			Assert.Equal(new[] { "True/True/False", "False/True/False", "False/False/True", "False/False/False" }, seen);
		}

		/// <summary>
		/// With levels Menu and Island, the async load leaves Menu loaded, isLoadingLevel true and
		/// the operation not done until EngineHost.Frame. After the frame, Island is loaded at
		/// index 1.
		/// </summary>
		[Fact]
		public void ALevelLoadedAsynchronouslyIsRecordedOnTheNextFrame()
		{
			ElrivikComponent graph = NewRun();
			EngineHost.SetLevels("Menu", "Island");
			ApplicationLoadLevelAsyncDo1 load = graph.AddBlock(new ApplicationLoadLevelAsyncDo1());
			ApplicationloadedLevelNameGet name = graph.AddBlock(new ApplicationloadedLevelNameGet());
			ApplicationloadedLevelGet index = graph.AddBlock(new ApplicationloadedLevelGet());
			ApplicationisLoadingLevelGet loading = graph.AddBlock(new ApplicationisLoadingLevelGet());
			load.levelNameIn.Value = "Island";

			load.In();
			// The operation is kept so its isDone can be read both before and after the frame.
			AsyncOperation operation = (AsyncOperation)load.result.Value;
			string before = name.loadedLevelName.Value + "/" + loading.isLoadingLevel.Value + "/" + operation.isDone;
			EngineHost.Frame();

			Assert.Equal("Menu/True/False", before);
			Assert.Equal("Island", name.loadedLevelName.Value);
			Assert.Equal(1, index.loadedLevel.Value);
			Assert.True(operation.isDone);
		}

		/// <summary>
		/// Only names passed to SetLevels are expected to load, so asking for "Nowhere" leaves Menu
		/// as the loaded level.
		/// </summary>
		[Fact]
		public void ALevelTheHostDidNotNameIsNotLoaded()
		{
			ElrivikComponent graph = NewRun();
			EngineHost.SetLevels("Menu");
			ApplicationLoadLevelDo1 load = graph.AddBlock(new ApplicationLoadLevelDo1());
			ApplicationloadedLevelNameGet name = graph.AddBlock(new ApplicationloadedLevelNameGet());
			load.nameIn.Value = "Nowhere";

			load.In();

			Assert.Equal("Menu", name.loadedLevelName.Value);
		}

		/// <summary>
		/// SetScreen supplies the dpi and the list of modes. Setting 960x640 changes the width read
		/// back, while dpi stays 132 and the first mode is still the host's 2048-wide one.
		/// </summary>
		[Fact]
		public void TheScreenAnswersWithTheSizeSetAndTheModesTheHostGives()
		{
			ElrivikComponent graph = NewRun();
			EngineHost.SetScreen(132f, new Resolution { width = 2048, height = 1536, refreshRate = 60 });
			ScreenSetResolutionDo set = graph.AddBlock(new ScreenSetResolutionDo());
			ScreenwidthGet width = graph.AddBlock(new ScreenwidthGet());
			ScreendpiGet dpi = graph.AddBlock(new ScreendpiGet());
			ScreenresolutionsGet modes = graph.AddBlock(new ScreenresolutionsGet());
			set.widthIn.Value = 960;
			set.heightIn.Value = 640;
			set.fullscreenIn.Value = true;
			set.preferredRefreshRateIn.Value = 0;

			set.In();

			Assert.Equal(960, width.width.Value);
			Assert.Equal(132f, dpi.dpi.Value);
			Assert.Equal(2048, ((Resolution[])modes.resolutions.Value)[0].width);
		}

		/// <summary>
		/// The done and text getters share open.result, the keyboard the open block returned, and
		/// text runs after done through Exit. Visibility is copied into shown before the host
		/// closes the keyboard because the same port reads false afterwards; the text given at
		/// opening survives the close.
		/// </summary>
		[Fact]
		public void TheKeyboardOpensKeepsItsTextAndIsDoneWhenTheHostClosesIt()
		{
			ElrivikComponent graph = NewRun();
			TouchScreenKeyboardOpenDo5 open = graph.AddBlock(new TouchScreenKeyboardOpenDo5());
			TouchScreenKeyboardvisibleGet visible = graph.AddBlock(new TouchScreenKeyboardvisibleGet());
			TouchScreenKeyboarddoneGet done = graph.AddBlock(new TouchScreenKeyboarddoneGet());
			TouchScreenKeyboardtextGet text = graph.AddBlock(new TouchScreenKeyboardtextGet());
			done.Link("Exit", text);
			done.TouchScreenKeyboardIn = text.TouchScreenKeyboardIn = open.result;
			open.textIn.Value = "Ahoy";

			open.In();
			bool shown = (bool)visible.visible.Value;
			EngineHost.CloseKeyboard((TouchScreenKeyboard)open.result.Value, false);
			done.In();

			Assert.True(shown);
			Assert.Equal(false, visible.visible.Value);
			Assert.Equal(true, done.doneOut.Value);
			Assert.Equal("Ahoy", text.textOut.Value);
		}

		/// <summary>
		/// Control runs constructor, user, sign-in, score report, progress report, score load, then
		/// achievement load, so each step sees what earlier ones stored. The user, report and load
		/// blocks take the platform from local.result, and sign-in takes the user from the user
		/// getter. Because sign-in comes first, both reports succeed. The one loaded score is 1200
		/// with rank 1, and progress 100.0 marks the one achievement completed.
		/// </summary>
		[Fact]
		public void TheLocalPlatformKeepsTheSignedInUsersScoresAndAchievements()
		{
			ElrivikComponent graph = NewRun();
			LocalConstructor local = graph.AddBlock(new LocalConstructor());
			LocallocalUserGet user = graph.AddBlock(new LocallocalUserGet());
			LocalUserAuthenticateDo signIn = graph.AddBlock(new LocalUserAuthenticateDo());
			LocalReportScoreDo report = graph.AddBlock(new LocalReportScoreDo());
			LocalReportProgressDo progress = graph.AddBlock(new LocalReportProgressDo());
			LocalLoadScoresDo scores = graph.AddBlock(new LocalLoadScoresDo());
			LocalLoadAchievementsDo achievements = graph.AddBlock(new LocalLoadAchievementsDo());
			local.Link("Exit", user);
			user.Link("Exit", signIn);
			signIn.Link("Exit", report);
			report.Link("Exit", progress);
			progress.Link("Exit", scores);
			scores.Link("Exit", achievements);
			user.LocalIn = report.LocalIn = progress.LocalIn = scores.LocalIn = achievements.LocalIn = local.result;
			signIn.LocalUserIn = user.localuserOut;
			List<string> answers = new List<string>();
			signIn.callbackIn.Value = (Action<bool>)(ok => answers.Add("signed in " + ok));
			// Both reports share one callback, which is why "reported True" appears twice in the
			// expected answers.
			report.callbackIn.Value = progress.callbackIn.Value = (Action<bool>)(ok => answers.Add("reported " + ok));
			report.scoreIn.Value = 1200L;
			report.boardIn.Value = scores.leaderboardIDIn.Value = "gold";
			progress.idIn.Value = "first-voyage";
			progress.progressIn.Value = 100.0;
			IScore[] loadedScores = null;
			IAchievement[] loadedAchievements = null;
			scores.callbackIn.Value = (Action<IScore[]>)(s => loadedScores = s);
			achievements.callbackIn.Value = (Action<IAchievement[]>)(a => loadedAchievements = a);

			local.In();

			Assert.Equal(new[] { "signed in True", "reported True", "reported True" }, answers);
			Score score = (Score)Assert.Single(loadedScores);
			Assert.Equal(1200L, score.value);
			Assert.Equal(1, score.rank);
			Assert.True(((Achievement)Assert.Single(loadedAchievements)).completed);
		}

		/// <summary>
		/// Without a sign-in step the score report calls back with false. Since answer starts null,
		/// Assert.False also shows that the callback ran.
		/// </summary>
		[Fact]
		public void TheLocalPlatformRefusesReportsBeforeSignIn()
		{
			ElrivikComponent graph = NewRun();
			LocalConstructor local = graph.AddBlock(new LocalConstructor());
			LocalReportScoreDo report = graph.AddBlock(new LocalReportScoreDo());
			local.Link("Exit", report);
			report.LocalIn = local.result;
			bool? answer = null;
			report.callbackIn.Value = (Action<bool>)(ok => answer = ok);
			report.scoreIn.Value = 5L;
			report.boardIn.Value = "gold";

			local.In();

			Assert.False(answer);
		}

		/// <summary>
		/// The chain has the same shape on the Game Center platform, with the local sign-in block
		/// taking the user it returns. Sign-in, progress and score each answer false in that order,
		/// and the user stays unauthenticated.
		/// </summary>
		[Fact]
		public void GameCenterNeverSignsInAndAnswersFalseToReports()
		{
			ElrivikComponent graph = NewRun();
			GameCenterPlatformConstructor center = graph.AddBlock(new GameCenterPlatformConstructor());
			GameCenterPlatformlocalUserGet user = graph.AddBlock(new GameCenterPlatformlocalUserGet());
			LocalUserAuthenticateDo signIn = graph.AddBlock(new LocalUserAuthenticateDo());
			GameCenterPlatformReportProgressDo progress = graph.AddBlock(new GameCenterPlatformReportProgressDo());
			GameCenterPlatformReportScoreDo score = graph.AddBlock(new GameCenterPlatformReportScoreDo());
			center.Link("Exit", user);
			user.Link("Exit", signIn);
			signIn.Link("Exit", progress);
			progress.Link("Exit", score);
			user.GameCenterPlatformIn = progress.GameCenterPlatformIn = score.GameCenterPlatformIn = center.result;
			signIn.LocalUserIn = user.localuserOut;
			List<bool> answers = new List<bool>();
			// The method group answers.Add serves as one callback for all three blocks, so answers
			// holds their results in call order.
			signIn.callbackIn.Value = progress.callbackIn.Value = score.callbackIn.Value = (Action<bool>)answers.Add;
			progress.idIn.Value = "first-voyage";
			progress.progressIn.Value = 100.0;
			score.scoreIn.Value = 1200L;
			score.boardIn.Value = "gold";

			center.In();

			Assert.Equal(new[] { false, false, false }, answers);
			Assert.False(((LocalUser)user.localuserOut.Value).authenticated);
		}

		/// <summary>
		/// Registering first puts the handler in place before DebugLogDo runs through Exit. The
		/// handler joins the log type and message, giving "Log: land ho".
		/// </summary>
		[Fact]
		public void DebugMessagesReachTheRegisteredLogCallback()
		{
			ElrivikComponent graph = NewRun();
			ApplicationRegisterLogCallbackDo register = graph.AddBlock(new ApplicationRegisterLogCallbackDo());
			DebugLogDo log = graph.AddBlock(new DebugLogDo());
			register.Link("Exit", log);
			List<string> logged = new List<string>();
			register.handlerIn.Value = (Application.LogCallback)((message, stack, type) => logged.Add(type + ": " + message));
			log.messageIn.Value = "land ho";

			register.In();

			Assert.Equal(new[] { "Log: land ho" }, logged);
		}
	}
}
