using System.Collections.Generic;
using Obvobex.AGUI;
using Obvobex.AGUI.Message;
using Obvobex.AGUI.MonoBehaviours;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Blocks;
using UnityEngine;
using Xunit;
using static Tests.TestHost;
using AguiFsm = Obvobex.AGUI.FSM.FSMCore;

namespace Tests
{
	/// <summary>The AGUI and ACCESS frameworks through the GUI event handlers and the UII blocks in a graph.</summary>
	[Collection("Engine")]
	public class AguiAccessTests
	{
		/// <summary>Fires its one output trigger when the test says so.</summary>
		private class Starter : LogicBlock
		{
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Go");
			}

			public void Go()
			{
				ActivateTrigger();
			}
		}

		/// <summary>
		/// Manager and both FSMs keep their listeners and states between tests, so each test starts
		/// from none of them.
		/// </summary>
		private static ElrivikComponent NewGraph()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Manager.ClearListeners();
			AguiFsm.ClearAllStates();
			ACCESS.FSM.FSMCore.ClearAllStates();
			return graph;
		}

		/// <summary>A graph whose OnAGUIMessageBlock waits for the message; the probe counts its Received.</summary>
		private static Probe Listen(ElrivikComponent graph, Name message, out OnAGUIMessageBlock block)
		{
			block = graph.AddBlock(new OnAGUIMessageBlock());
			block.message.Value = message;
			Probe probe = graph.AddBlock(new Probe());
			block.Link("Received", probe);
			return probe;
		}

		/// <summary>A GUI camera at the origin looking down +z, and a 1x1x1 box element at z = 10.</summary>
		private static T Element<T>(Name message) where T : ObvobexGUIEventHandler
		{
			GameObject camera = new GameObject("GUI camera");
			camera.AddComponent<Camera>();
			camera.AddComponent<ObvobexGuiCamera>();
			GameObject button = new GameObject("Button");
			button.transform.position = new Vector3(0, 0, 10);
			button.AddComponent<BoxCollider>();
			T handler = button.AddComponent<T>();
			handler.eventMessage = message;
			return handler;
		}

		/// <summary>
		/// The screen centre. From a camera at the origin looking down +z it falls on the box at z
		/// = 10.
		/// </summary>
		private static Vector3 Over
		{
			get { return new Vector3(Screen.width / 2f, Screen.height / 2f, 0); }
		}

		private static List<bool> Record(string message)
		{
			List<bool> seen = new List<bool>();
			Manager.MessageRegister<bool>(seen, message, seen.Add);
			return seen;
		}

		[Fact]
		public void AClickOverTheElementWhileItsStatesAreOnSendsItsMessageToTheGraph()
		{
			ElrivikComponent graph = NewGraph();
			OnAGUIMessageBlock block;
			Probe received = Listen(graph, Name.Click_RestartLevel, out block);
			graph.Run();
			ObvobexGuiOnClick click = Element<ObvobexGuiOnClick>(Name.Click_RestartLevel);

			// A press away released over the element, and a press over it released away, are both
			// no click.
			Mouse(Vector3.zero, true);
			Mouse(Over, false);
			Mouse(Over, true);
			Mouse(Vector3.zero, false);
			// With usingFsm the click also needs one of its states on, and Game_InPlay is still
			// off here.
			click.usingFsm = true;
			click.fsmStates = new[] { FSMStates.Game_InPlay };
			Mouse(Over, true);
			Mouse(Over, false);
			Assert.Equal(0, received.Runs.Count);

			AguiFsm.SetStateOn(FSMStates.Game_InPlay, this);
			Mouse(Over, true);
			Mouse(Over, false);
			Assert.Equal(1, received.Runs.Count);
			// The block hands on which handler sent the message and from which GameObject.
			Assert.Same(click, block.sender.Value);
			Assert.Same(click.gameObject, block.senderGo.Value);
		}

		[Fact]
		public void PressReleaseAndDragFireOverTheElementAndAPressOnlyWhileEnabled()
		{
			NewGraph();
			ObvobexGuiOnPress press = Element<ObvobexGuiOnPress>(Name.Click_NextLevel);
			ObvobexGuiOnRelease release = press.gameObject.AddComponent<ObvobexGuiOnRelease>();
			release.eventMessage = Name.Click_HelpButton;
			ObvobexGuiOnDrag drag = press.gameObject.AddComponent<ObvobexGuiOnDrag>();
			drag.eventMessage = Name.NextHelpScreen;
			List<string> events = new List<string>();
			Manager.MessageRegister(events, "Click_NextLevel", () => events.Add("press"));
			Manager.MessageRegister(events, "Click_HelpButton", () => events.Add("release"));
			Manager.MessageRegister<Vector3>(events, "NextHelpScreen", p => events.Add("drag " + p.x));

			Mouse(Over, true);
			// Moving one pixel right while held drags. The message carries the pointer position,
			// so x is Over.x + 1.
			Mouse(Over + Vector3.right, true);
			Mouse(Over, false);
			// A disabled handler's OnEvent sends nothing, so there is no second "press".
			press.enabled = false;
			press.OnEvent();

			Assert.Equal(new[] { "press", "drag " + (Over.x + 1), "release" }, events);
		}

		[Fact]
		public void AForcedClickPassesOnlyWhileOneOfTheSpecialHandlersStatesIsOn()
		{
			NewGraph();
			ObvobexGuiOnClick click = Element<ObvobexGuiOnClick>(Name.Click_NextLevel);
			ObvobexGuiOnClickSpecial special = new GameObject("Special").AddComponent<ObvobexGuiOnClickSpecial>();
			special.onClickHandler = click;
			special.fsmStates = new[] { FSMStates.Game_InPlay };
			int clicks = 0;
			Manager.MessageRegister(this, "Click_NextLevel", () => clicks++);

			// Game_InPlay is off yet, so this forced click is dropped.
			special.SendMessage("OnMouseDown");
			AguiFsm.SetStateOn(FSMStates.Game_InPlay, this);
			special.SendMessage("OnMouseDown");
			// With the click's collider off, the forced click is dropped even with the state on.
			click.collider.enabled = false;
			special.SendMessage("OnMouseDown");

			Assert.Equal(1, clicks);
		}

		[Fact]
		public void EnableFiresEachTimeAndDisableStopsFiringOnceTheListenersAreCleared()
		{
			NewGraph();
			GameObject panel = new GameObject("Panel");
			panel.AddComponent<ObvobexGuiOnEnabled>().eventMessage = Name.Show_VictoryWindow;
			panel.AddComponent<ObvobexGuiOnDisabled>().eventMessage = Name.Disable_HighScore;
			// The recorders register only after a frame, so nothing the handlers send while the
			// panel comes up is counted.
			EngineHost.Frame();
			List<string> events = new List<string>();
			Manager.MessageRegister(events, "Show_VictoryWindow", () => events.Add("enabled"));
			Manager.MessageRegister(events, "Disable_HighScore", () => events.Add("disabled"));

			panel.SetActive(false);
			panel.SetActive(true);
			// After the listeners are cleared and registered again, the disabled handler sends
			// nothing while the enabled one still does.
			Manager.ClearListeners();
			Manager.MessageRegister(events, "Show_VictoryWindow", () => events.Add("enabled"));
			Manager.MessageRegister(events, "Disable_HighScore", () => events.Add("disabled"));
			panel.SetActive(false);
			panel.SetActive(true);

			Assert.Equal(new[] { "disabled", "enabled", "enabled" }, events);
		}

		[Fact]
		public void BecameVisibleAndInvisibleFireByTheControlCamerasFrustum()
		{
			NewGraph();
			Camera camera = new GameObject("Control").AddComponent<Camera>();
			GameObject seen = GameObject.CreatePrimitive(PrimitiveType.Cube);
			seen.transform.position = new Vector3(0, 0, 10);
			ObvobexGuiOnBecameVisible visible = seen.AddComponent<ObvobexGuiOnBecameVisible>();
			visible.eventMessage = Name.StateVictory;
			ObvobexGuiOnBecameInvisible invisible = seen.AddComponent<ObvobexGuiOnBecameInvisible>();
			invisible.eventMessage = Name.Disable_ButtonNext;
			invisible.recalculateFrustumPlanes = visible.recalculateFrustumPlanes = true;
			List<string> events = new List<string>();
			Manager.MessageRegister(events, "StateVictory", () => events.Add("visible"));
			Manager.MessageRegister(events, "Disable_ButtonNext", () => events.Add("invisible"));

			// There is no control camera yet, so the message passes unchecked.
			seen.SendMessage("OnBecameVisible");
			visible.controllCamera = invisible.controllCamera = camera;
			// The cube at z = 10 is inside the camera's frustum, so "invisible" is dropped.
			seen.SendMessage("OnBecameInvisible");
			seen.SendMessage("OnBecameVisible");
			// Behind the camera, "invisible" passes and "visible" is dropped.
			seen.transform.position = new Vector3(0, 0, -10);
			seen.SendMessage("OnBecameInvisible");
			seen.SendMessage("OnBecameVisible");

			Assert.Equal(new[] { "visible", "visible", "invisible" }, events);
		}

		[Fact]
		public void TheAnimationHandlerFiresWhenTheWatchedClipStartsAndStops()
		{
			NewGraph();
			GameObject flag = new GameObject("Flag");
			Animation animation = flag.AddComponent<Animation>();
			AnimationClip wave = new AnimationClip();
			wave.name = "wave";
			animation.AddClip(wave, "wave");
			animation.clip = wave;
			ObvobexGuiOnAnimationState handler = flag.AddComponent<ObvobexGuiOnAnimationState>();
			handler.animationClip = wave;
			handler.ifStart = handler.ifStop = true;
			handler.eventMessage = Name.TickSoundStart;
			int events = 0;
			Manager.MessageRegister(this, "TickSoundStart", () => events++);
			EngineHost.Frame();

			animation.Play();
			EngineHost.Frame();
			// A second frame while the clip plays sends nothing more: the handler fires on a start
			// or a stop, not on each frame.
			EngineHost.Frame();
			animation.Stop();
			EngineHost.Frame();

			Assert.Equal(2, events);
		}

		[Fact]
		public void TheAimBlockSwitchesTheFsmAndTheStateHandlersFire()
		{
			ElrivikComponent graph = NewGraph();
			Starter start = graph.AddBlock(new Starter());
			UIIMessageAimOn aim = graph.AddBlock(new UIIMessageAimOn());
			UIIMessageOnShipSightShoot sight = graph.AddBlock(new UIIMessageOnShipSightShoot());
			Probe sightOff = graph.AddBlock(new Probe());
			start.Link("Go", aim, "Shoot");
			sight.Link("Off", sightOff);
			graph.Run();
			GameObject hud = new GameObject("Hud");
			// The handlers are set up on an inactive object, so their states and messages are in
			// place before their OnEnable runs.
			hud.SetActive(false);
			ObvobexGuiOnFSMStateEnabled on = hud.AddComponent<ObvobexGuiOnFSMStateEnabled>();
			ObvobexGuiOnFSMStateDisabled off = hud.AddComponent<ObvobexGuiOnFSMStateDisabled>();
			on.usingFsm = off.usingFsm = true;
			on.fsmStates = off.fsmStates = new[] { FSMStates.AIM_ON };
			on.eventMessage = Name.TickSoundStart;
			off.eventMessage = Name.TickSoundScore;
			hud.SetActive(true);
			List<string> events = new List<string>();
			Manager.MessageRegister(events, "TickSoundStart", () => events.Add("on"));
			Manager.MessageRegister(events, "TickSoundScore", () => events.Add("off"));

			// aim.on picks which of AIM_ON and AIM_OFF the Shoot input switches on.
			aim.on.Value = true;
			start.Go();
			aim.on.Value = false;
			start.Go();

			Assert.Equal(new[] { "on", "off" }, events);
			Assert.True(AguiFsm.GetStateCondition(FSMStates.AIM_OFF));
			Assert.Equal(false, sight.sightOn.Value);
			// Off fires once, for the switch to AIM_OFF only.
			Assert.Equal(1, sightOff.Runs.Count);
		}

		[Fact]
		public void AMessageReachesOnlyItsOwnListenersAndStopsAfterTheHandlerIsDisabled()
		{
			ElrivikComponent graph = NewGraph();
			Starter start = graph.AddBlock(new Starter());
			UIIMessageBonusShootDone done = graph.AddBlock(new UIIMessageBonusShootDone());
			start.Link("Go", done, "MachinegunDone");
			graph.Run();
			GameObject hud = new GameObject("Hud");
			// Kept inactive while the message names are set, for the same reason as the aim test's
			// hud.
			hud.SetActive(false);
			ObvobexGuiOnReceiveMessage turret = hud.AddComponent<ObvobexGuiOnReceiveMessage>();
			turret.messageName = Name.Click_BonusShoot_turellDone;
			turret.eventMessage = Name.Shop_Buy_MiniGun;
			ObvobexGuiOnReceiveMessage triple = hud.AddComponent<ObvobexGuiOnReceiveMessage>();
			triple.messageName = Name.Click_BonusShoot_TripleDone;
			triple.eventMessage = Name.Shop_Buy_Volley;
			hud.SetActive(true);
			List<string> events = new List<string>();
			Manager.MessageRegister(events, "Shop_Buy_MiniGun", () => events.Add("turret"));
			Manager.MessageRegister(events, "Shop_Buy_Volley", () => events.Add("triple"));

			// MachinegunDone sends only the turret's message. The triple handler's message is
			// never sent.
			start.Go();
			turret.enabled = false;
			start.Go();

			Assert.Equal(new[] { "turret" }, events);
		}

		[Fact]
		public void TheTriggerHandlerForwardsItsOwnCallbackForCollidersOnTheMaskedLayers()
		{
			NewGraph();
			ObvobexGcsOnTrigger trigger = new GameObject("Zone").AddComponent<ObvobexGcsOnTrigger>();
			trigger.TriggerEventType = GCS_TriggerEventType.TriggerEnter;
			// Only bit 9 is set, so only colliders on layer 9 pass.
			trigger.TriggerLayerMask = 1 << 9;
			trigger.eventMessage = Name.NewHighScore;
			Collider ship = new GameObject("Ship").AddComponent<BoxCollider>();
			List<object> hits = new List<object>();
			Manager.MessageRegister<Collider>(hits, "NewHighScore", hits.Add);

			// The ship is still on layer 0, so it is dropped.
			trigger.SendMessage("OnTriggerEnter", ship);
			ship.gameObject.layer = 9;
			// An exit does not match TriggerEnter. Only the enter after it passes, with the
			// collider as its argument.
			trigger.SendMessage("OnTriggerExit", ship);
			trigger.SendMessage("OnTriggerEnter", ship);

			Assert.Equal(new object[] { ship }, hits);
		}

		[Fact]
		public void TheBannerShowsForFourSecondsAndFiresOnEachLayoutPass()
		{
			NewGraph();
			ObvobexGuiOnPiratsBaners banner = new GameObject("Banner").AddComponent<ObvobexGuiOnPiratsBaners>();
			banner.Zalrizo_splash_960x640 = banner.Zalrizo_splash_480x320 = banner.Zalrizo_splash_800x480 =
				banner.Zalrizo_splash_854x480 = banner.Zalrizo_splash_1024x768 = banner.Zalrizo_splash_1136x640 =
				banner.Zalrizo_splash_1280x720 = banner.Zalrizo_splash_2048x1536 = new Texture2D(8, 8);
			banner.eventMessage = Name.Show_DefeatWindow;
			int shown = 0;
			Manager.MessageRegister(this, "Show_DefeatWindow", () => shown++);
			EngineHost.Frame();

			EngineHost.Frame(1f);
			Event.current = new Event { type = EventType.Layout };
			banner.SendMessage("OnGUI");
			// A repaint pass sends nothing. Only the layout pass before it did.
			Event.current = new Event { type = EventType.Repaint };
			banner.SendMessage("OnGUI");
			Event.current = new Event { type = EventType.Layout };
			// Four more seconds take the banner past its showing time, so this layout pass sends
			// nothing.
			EngineHost.Frame(4f);
			banner.SendMessage("OnGUI");

			Assert.Equal(1, shown);
		}

		[Fact]
		public void HoldingOverTheAnchorSendsItsDragMessageEveryFrameAndTheReleaseOnce()
		{
			NewGraph();
			ObvobexGui_OnAnchorDrag anchor = Element<ObvobexGui_OnAnchorDrag>(Name.None);
			ElrivikComponent graph = anchor.gameObject.AddComponent<ElrivikComponent>();
			// The handler is re-enabled after the ElrivikComponent is added, and its messages then
			// go out with that graph as sender.
			anchor.enabled = false;
			anchor.enabled = true;
			List<bool> seen = Record("ANCHOR/ON DRAG");
			object sender = null;
			Manager.MessageRegister<bool>(this, "ANCHOR/ON DRAG", b => sender = Manager.CurrentSender);

			// Each held frame over the anchor sends false, the release over it sends true once,
			// and a press away sends nothing.
			Mouse(Over, true);
			Mouse(Over, true);
			Mouse(Over, false);
			Mouse(Vector3.zero, true);

			Assert.Equal(new[] { false, false, true }, seen);
			Assert.Same(graph, sender);
		}

		[Fact]
		public void TheUiiReceiversFireOnceOnTheirMessagesUntilTheGraphIsDestroyed()
		{
			ElrivikComponent graph = NewGraph();
			Starter start = graph.AddBlock(new Starter());
			UIIMessageBonusShoot shoot = graph.AddBlock(new UIIMessageBonusShoot());
			UIIMessageOnShipSightShootCall sightShoot = graph.AddBlock(new UIIMessageOnShipSightShootCall());
			UIIMessageOnScoreOn score = graph.AddBlock(new UIIMessageOnScoreOn());
			UIIMessageOnSetCannonBall ball = graph.AddBlock(new UIIMessageOnSetCannonBall());
			UIIMessagesOnSightBonusBallsEnable bonusBalls = graph.AddBlock(new UIIMessagesOnSightBonusBallsEnable());
			UIIMessageOnFireButtonDown fire = graph.AddBlock(new UIIMessageOnFireButtonDown());
			Probe fired = graph.AddBlock(new Probe());
			Probe balls = graph.AddBlock(new Probe());
			start.Link("Go", shoot, "Shoot");
			fire.Link("Received", fired);
			bonusBalls.Link("Receive", balls);
			graph.Run();
			// A second Run on an inactive object adds no second listener: each receiver below
			// still fires once per message.
			graph.gameObject.SetActive(false);
			graph.Run();

			shoot.Index.Value = 2;
			shoot.TargetPoint.Value = new Vector3(1, 2, 3);
			start.Go();
			Manager.MessageCall(this, "UIMessages/GameState/ShowScore", 120, true);
			Manager.MessageCall(this, "UIMessages/GUI/SetCannonBall", 3);
			Manager.MessageCall(this, "UIMessages/Sight/ChangeBonusBalls", true);
			Manager.MessageCall(this, "UIMessages/GUI/FireButtonDown");
			// Destroy takes effect at the end of the frame. The frame runs first, so the last call
			// reaches no receiver.
			Object.Destroy(graph.gameObject);
			EngineHost.Frame();
			Manager.MessageCall(this, "UIMessages/GUI/FireButtonDown");

			// The bonus flag is true because the call came through the bonus shoot block.
			Assert.Equal(new object[] { 2, new Vector3(1, 2, 3), true }, new[] { sightShoot.index.Value, sightShoot.point.Value, sightShoot.bonus.Value });
			Assert.Equal(true, score.isPlayerWin.Value);
			Assert.Equal(3, ball.Index.Value);
			Assert.Equal(1, balls.Runs.Count);
			Assert.Equal(1, fired.Runs.Count);
		}

		[Fact]
		public void TheBonusBallsReceiverHandsOnWhetherTheBallsWereEnabledOrDisabled()
		{
			ElrivikComponent graph = NewGraph();
			UIIMessagesOnSightBonusBallsEnable bonusBalls = graph.AddBlock(new UIIMessagesOnSightBonusBallsEnable());
			Probe balls = graph.AddBlock(new Probe());
			bonusBalls.Link("Receive", balls);
			// With seen set, each run of the probe records the on value, which the assert reads
			// back.
			balls.seen = bonusBalls.on;
			graph.Run();

			// Sent as UIMessages' own calls send: from no sender.
			Manager.MessageCall(null, "UIMessages/Sight/ChangeBonusBalls", true);
			Manager.MessageCall(null, "UIMessages/Sight/ChangeBonusBalls", false);
			Assert.Equal(new object[] { true, false }, balls.Runs);
		}

		[Fact]
		public void TheFsmBlocksFollowTheStateOfTheirGroup()
		{
			ElrivikComponent graph = NewGraph();
			UIIOnFSMChanged changed = graph.AddBlock(new UIIOnFSMChanged());
			changed.state.Value = FSMStates.Comix_ON;
			UIIOnFSMStateActive active = graph.AddBlock(new UIIOnFSMStateActive());
			active.state.Value = FSMStates.Comix_ON;
			Probe enabled = graph.AddBlock(new Probe());
			Probe disabled = graph.AddBlock(new Probe());
			Probe on = graph.AddBlock(new Probe());
			Probe off = graph.AddBlock(new Probe());
			changed.Link("ENABLED", enabled);
			changed.Link("DISABLED", disabled);
			active.Link("ON", on);
			active.Link("OFF", off);
			Starter check = graph.AddBlock(new Starter());
			check.Link("Go", active, "CheckState");
			graph.Run();

			AguiFsm.SetStateOn(FSM2VisualStudio.Comix.ON, this);
			check.Go();
			// Switching the Comix group to OFF turns Comix_ON off, and that fires DISABLED.
			AguiFsm.SetStateOn(FSM2VisualStudio.Comix.OFF, this);
			check.Go();
			// DestroyImmediate removes the graph before the next switch, so that switch reaches no
			// block.
			Object.DestroyImmediate(graph.gameObject);
			AguiFsm.SetStateOn(FSM2VisualStudio.Comix.ON, this);

			Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { enabled.Runs.Count, disabled.Runs.Count, on.Runs.Count, off.Runs.Count });
		}

		[Fact]
		public void TheGetterBlocksReadTheJoystickTheTransformAndTheScreen()
		{
			ElrivikComponent graph = NewGraph();
			Starter start = graph.AddBlock(new Starter());
			JoystickCsGetterSmartBlock joystick = graph.AddBlock(new JoystickCsGetterSmartBlock());
			TransformGetPosRot transform = graph.AddBlock(new TransformGetPosRot());
			GetScreenAspectRAtio aspect = graph.AddBlock(new GetScreenAspectRAtio());
			Probe wide = graph.AddBlock(new Probe());
			start.Link("Go", joystick, "Get");
			start.Link("Go", transform, "Get");
			start.Link("Go", aspect, "Get");
			aspect.Link("16/9", wide);
			JoystickCs stick = new GameObject("Stick").AddComponent<JoystickCs>();
			joystick.variableIn.Value = stick;
			transform.variableIn.Value = stick.transform;
			stick.transform.position = new Vector3(4, 5, 6);
			// 1920 / 1080 = 1.777…, the 16/9 ratio, so only that output fires.
			Screen.SetResolution(1920, 1080, false);

			// The first held frame is a tap that begins now, with a count of 1, at the pointer
			// position.
			Mouse(new Vector3(7, 8, 0), true);
			start.Go();

			Assert.Equal(new object[] { 1, true, true, new Vector2(7, 8) }, new[] { joystick.tapCountOut.Value, joystick.isFingerDownOut.Value, joystick.isTapBeganOut.Value, joystick.positionOut.Value });
			Assert.Equal(new Vector3(4, 5, 6), transform.positionOut.Value);
			Assert.Equal(1, wide.Runs.Count);
		}

		/// <summary>
		/// A GUI root whose orthographic camera makes a pixel a world unit (Over is the origin), with a 20x200 scroll
		/// view at z = 10: a panel with a collider and an 800 high area at x = -50, and at x = 0 a scrollbar whose
		/// track (with a collider) holds the handle in front of it and whose up button sits above it at y = 120.
		/// The first frame runs.
		/// </summary>
		private static VScrollbarHandleScript ScrollView(bool handleCollider, out ScrollViewScript view, float areaHeight = 800)
		{
			NewGraph();
			GuiScript gui = new GameObject("GUI").AddComponent<GuiScript>();
			gui.guiCamera = gui.gameObject.AddComponent<Camera>();
			gui.guiCamera.orthographic = true;
			// Half the screen height makes one world unit a pixel.
			gui.guiCamera.orthographicSize = Screen.height / 2f;
			view = Child<ScrollViewScript>(gui.transform, new Vector3(0, 0, 10));
			view.widthUnits = view.heightUnits = Units.PIXELS;
			view.width = 20;
			view.height = 200;
			view.deltaScrollButtons = new Vector2(0, 10);
			view.scrollPanel = Child<LayoutScript>(view.transform, new Vector3(-50, 0, 0), new Vector3(20, 200, 1));
			view.scrollArea = Child<LayoutScript>(view.transform, new Vector3(-50, 0, 0));
			view.scrollArea.heightUnits = Units.PIXELS;
			view.scrollArea.height = areaHeight;
			VScrollbarScript bar = Child<VScrollbarScript>(view.transform, Vector3.zero);
			Child<VScrollbarUButtonScript>(bar.transform, new Vector3(0, 120, 0), new Vector3(20, 20, 1));
			VScrollbarAreaScript track = Child<VScrollbarAreaScript>(bar.transform, Vector3.zero, new Vector3(20, 200, 1));
			// The handle is built with and without its own collider. The drag must work either
			// way.
			VScrollbarHandleScript handle = Child<VScrollbarHandleScript>(track.transform, new Vector3(0, 0, -1), handleCollider ? new Vector3(20, 50, 1) : (Vector3?)null);
			EngineHost.Frame();
			return handle;
		}

		/// <summary>A component on a new child GameObject at the local position, with a box collider of the size given.</summary>
		private static T Child<T>(Transform parent, Vector3 position, Vector3? box = null) where T : Component
		{
			// The child is named after the component type, which keeps each part of the scroll
			// view apart by name.
			GameObject child = new GameObject(typeof(T).Name);
			child.transform.parent = parent;
			child.transform.localPosition = position;
			if (box.HasValue)
				child.AddComponent<BoxCollider>().size = box.Value;
			return child.AddComponent<T>();
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DraggingTheHandleScrollsTheAreaWithinThePanel(bool handleCollider)
		{
			ScrollViewScript view;
			VScrollbarHandleScript handle = ScrollView(handleCollider, out view);

			// The handle is 200 * 200 / 800 = 50 high. A 200 drag up clamps it at (200 - 50) / 2 =
			// 75, where the area's top meets the panel's: 100 - 400 = -300.
			Mouse(Over, true);
			Mouse(Over + new Vector3(0, 200, 0), true);

			Assert.Equal(50f, handle.rect.height);
			Assert.Equal(75f, handle.transform.localPosition.y);
			Assert.Equal(-300f, view.scrollArea.transform.localPosition.y);
		}

		[Fact]
		public void HoldingTheUpButtonStepsOnceThenRepeatsAfterItsDelayUntilReleased()
		{
			ScrollViewScript view;
			ScrollView(true, out view);
			List<float> steps = new List<float>();

			// Frames are 0.25 s apart. A press steps the area 10 at once, and the next step waits
			// till 0.5 s into the hold. Steps then come on each held frame, and a release starts
			// the delay over.
			foreach (bool held in new[] { true, true, true, true, false, true, true })
			{
				Mouse(Over + new Vector3(0, 120, 0), held, 0.25f);
				steps.Add(view.scrollArea.transform.localPosition.y);
			}

			Assert.Equal(new[] { -10f, -10f, -20f, -30f, -30f, -40f, -40f }, steps);
		}

		[Fact]
		public void APressOnTheTrackMovesTheHandleAndTheAreaThere()
		{
			ScrollViewScript view;
			VScrollbarHandleScript handle = ScrollView(true, out view);

			// The handle's 150 of travel spans the area's 600 of travel, 4 units per unit in the
			// opposite direction: -60 gives 240.
			Mouse(Over + new Vector3(0, -60, 0), true);

			Assert.Equal(-60f, handle.transform.localPosition.y);
			Assert.Equal(240f, view.scrollArea.transform.localPosition.y);
		}

		[Theory]
		[InlineData(200f)]
		[InlineData(100f)]
		public void AnAreaNoTallerThanThePanelKeepsTheHandleCentredAndDoesNotScroll(float areaHeight)
		{
			ScrollViewScript view;
			VScrollbarHandleScript handle = ScrollView(true, out view, areaHeight);
			float rest = view.scrollArea.transform.localPosition.y;
			Assert.Equal(0f, handle.transform.localPosition.y);

			Mouse(Over, true);
			Mouse(Over, true);
			Mouse(Over + new Vector3(0, 50, 0), true);
			Mouse(Over, false);
			Mouse(Over + new Vector3(0, -60, 0), true);

			Assert.Equal(0f, handle.transform.localPosition.y);
			Assert.Equal(rest, view.scrollArea.transform.localPosition.y);
		}

		[Fact]
		public void TheWheelOverThePanelScrollsTheArea()
		{
			ScrollViewScript view;
			ScrollView(true, out view);
			EngineHost.SetAxis("Mouse ScrollWheel", 1f);

			// The pointer is over the panel at x = -50 and not pressed. A wheel axis of 1 moves
			// the area by 30.
			Mouse(Over + new Vector3(-50, 0, 0), false);

			Assert.Equal(-30f, view.scrollArea.transform.localPosition.y);
		}

		[Fact]
		public void TheCameraScrollerPansOnlyWithinItsStates()
		{
			NewGraph();
			CameraScroller scroller = new GameObject("Camera").AddComponent<CameraScroller>();
			scroller.target = new GameObject("Target").transform;
			scroller.useX = true;
			scroller.usingFsm = true;
			scroller.fsmStates = new[] { FSMStates.Game_InPlay };
			scroller.eventMessage = ACCESS.Message.MessageName.HelpOffScreen;
			int events = 0;
			ACCESS.Message.Manager.MessageRegister(this, "HelpOffScreen", () => events++);
			EngineHost.SetAxis("Mouse X", 1f);

			// Game_InPlay is off in the ACCESS FSM, so these held frames do not pan.
			Mouse(Vector3.zero, true);
			Mouse(Vector3.zero, true);
			Assert.Equal(0f, scroller.target.position.x);

			// The scroller follows ACCESS's FSM, not AGUI's.
			ACCESS.FSM.FSMCore.SetActive(FSMStates.Game_InPlay, this);
			Mouse(Vector3.zero, false);
			Mouse(Vector3.zero, true);
			Mouse(Vector3.zero, true);
			Assert.Equal(-7.5f, scroller.target.position.x, 3);
			Assert.True(scroller.transform.position.x < 0);
			Assert.Equal(3, events);
		}

		[Fact]
		public void WithoutATargetTheCameraScrollerMakesOneWhereItStandsAndSettlesOnItAfterADrag()
		{
			NewGraph();
			// With no target set, the scroller makes its target from this resource, placed where
			// the camera stands.
			EngineHost.AddResource("Camera _target", new GameObject("Camera _target"));
			CameraScroller scroller = new GameObject("Camera").AddComponent<CameraScroller>();
			scroller.useX = true;
			EngineHost.SetAxis("Mouse X", 1f);

			Mouse(Vector3.zero, true);
			Mouse(Vector3.zero, true);
			EngineHost.SetAxis("Mouse X", 0f);
			// 300 released frames with no mouse motion give the camera time to settle on the
			// target.
			for (int frame = 0; frame < 300; frame++)
				Mouse(Vector3.zero, false);

			Assert.Equal(-7.5f, scroller.target.position.x, 3);
			Assert.Equal(-7.5f, scroller.transform.position.x, 3);
		}
	}
}
