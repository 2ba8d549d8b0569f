using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The engine's core jobs, through the core blocks joined in an ElrivikComponent.</summary>
	[Collection("Engine")]
	public class CoreTests
	{
		/// <summary>A game script that records the engine's messages and the calls made to it by name.</summary>
		private class Recorder : MonoBehaviour
		{
			public List<string> Calls;
			public int hits;

			/// <summary>
			/// Calls is made in Awake, which runs on AddComponent, so it exists before any other
			/// message is recorded.
			/// </summary>
			private void Awake() { Calls = new List<string> { "Awake" }; }
			private void Start() { Calls.Add("Start"); }
			private void OnDestroy() { Calls.Add("OnDestroy"); }
			private void Hit(int damage) { Calls.Add("Hit " + damage); }
			private void Tick() { Calls.Add("Tick " + Time.frameCount); }

			private IEnumerator Steps(float wait)
			{
				Calls.Add("Steps " + Time.frameCount);
				// Resumes on the next frame, so "Step" records the frame after "Steps".
				yield return null;
				Calls.Add("Step " + Time.frameCount);
				yield return new WaitForSeconds(wait);
				Calls.Add("Waited " + Time.frameCount);
			}
		}

		/// <summary>Its messages are declared, private, in its base class.</summary>
		private class ChildRecorder : Recorder
		{
		}

		private static string ConsoleOf(Action run)
		{
			// The old writer is restored in finally, so a run that throws does not leave later
			// tests writing into this StringWriter.
			TextWriter before = Console.Out;
			var text = new StringWriter();
			Console.SetOut(text);
			try {
				run();
			} finally {
				Console.SetOut(before);
			}
			return text.ToString();
		}

		[Fact]
		public void GameObjectsAreCreatedFoundAndDestroyedWithTheirComponents()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GameObjectConstructor create = graph.AddBlock(new GameObjectConstructor());
			GameObjectAddComponentDo add = graph.AddBlock(new GameObjectAddComponentDo());
			ObjectInstantiateDo copy = graph.AddBlock(new ObjectInstantiateDo());
			GameObjectFindDo find = graph.AddBlock(new GameObjectFindDo());
			ObjectDestroyDo destroy = graph.AddBlock(new ObjectDestroyDo());
			create.Link("Exit", add);
			add.Link("Exit", copy);
			copy.Link("Exit", find);
			find.Link("Exit", destroy);
			add.GameObjectIn = create.result;
			copy.originalIn = create.result;
			destroy.objIn = find.result;
			create.nameIn.Value = "Crate";
			add.classNameIn.Value = "Recorder";
			copy.positionIn.Value = new Vector3(0, 5, 0);
			copy.rotationIn.Value = Quaternion.identity;
			find.nameIn.Value = "Crate";
			destroy.tIn.Value = 0f;

			create.In();
			var crate = (GameObject)find.result.Value;
			var script = (Recorder)add.result.Value;
			var clone = (GameObject)copy.result.Value;
			// Destroy waits for the frame to end, so the found crate still compares non-null here.
			bool aliveUntilTheFrameEnds = crate != null;
			graph.Run();
			// Run after the frame has ended, so the destroyed crate is not found.
			find.In();

			Assert.True(aliveUntilTheFrameEnds);
			Assert.Same(create.result.Value, crate);
			// Destroyed objects compare equal to null, but their C# objects remain, so
			// script.Calls can still be read.
			Assert.True(crate == null && script == null);
			Assert.Equal(new[] { "Awake", "Start", "OnDestroy" }, script.Calls);
			Assert.Null(find.result.Value);
			Assert.Equal("Crate(Clone)", clone.name);
			Assert.True(clone.transform.position == new Vector3(0, 5, 0));
			// The clone's Awake makes a new list, so the clone does not share the original's
			// Calls.
			Assert.Equal(new[] { "Awake", "Start" }, clone.GetComponent<Recorder>().Calls);
		}

		[Fact]
		public void TransformsMoveTurnAndCarryTheirChildren()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			var parent = new GameObject("Parent").transform;
			var child = new GameObject("Child").transform;
			parent.position = new Vector3(1, 0, 0);
			child.position = new Vector3(0, 0, 1);
			TransformparentSet adopt = graph.AddBlock(new TransformparentSet());
			TransformRotateDo turn = graph.AddBlock(new TransformRotateDo());
			TransformTranslateDo move = graph.AddBlock(new TransformTranslateDo());
			TransformpositionGet read = graph.AddBlock(new TransformpositionGet());
			adopt.Link("Exit", turn);
			turn.Link("Exit", move);
			move.Link("Exit", read);
			read.TransformIn = move.result;
			adopt.TransformIn.Value = child;
			adopt.parentIn.Value = parent;
			turn.TransformIn.Value = parent;
			turn.eulerAnglesIn.Value = new Vector3(0, 90, 0);
			move.TransformIn.Value = child;
			move.translationIn.Value = new Vector3(0, 0, 1);

			adopt.In();

			// Adopted where it stood, at (-1,0,1) from the parent; carried round with it to (2,0,1); then one step
			// along its own forward, which the turn made +x.
			Assert.Same(parent, child.parent);
			Assert.Equal(new Vector3(3, 0, 1).ToString(), read.positionOut.Value.ToString());
			// From (-1,0,1) under the parent, one step along local +z gives (-1,0,2).
			Assert.True(new Vector3(-1, 0, 2) == child.localPosition);
		}

		[Fact]
		public void MessagesReachScriptsByName()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Recorder root = TestHost.Make<Recorder>("Root");
			// The child's Hit is private and declared in Recorder, and it is still found by name.
			ChildRecorder child = TestHost.Make<ChildRecorder>("Child", root.transform);
			GameObjectSendMessageDo1 send = graph.AddBlock(new GameObjectSendMessageDo1());
			GameObjectBroadcastMessageDo1 broadcast = graph.AddBlock(new GameObjectBroadcastMessageDo1());
			send.Link("Exit", broadcast);
			send.GameObjectIn.Value = child.gameObject;
			send.methodNameIn.Value = "Hit";
			send.valueIn.Value = 5;
			broadcast.GameObjectIn.Value = root.gameObject;
			broadcast.methodNameIn.Value = "Hit";
			broadcast.parameterIn.Value = 7;

			// SendMessage reaches only the child, and BroadcastMessage reaches the root and
			// everything below it.
			send.In();

			Assert.Equal(new[] { "Awake", "Hit 7" }, root.Calls);
			Assert.Equal(new[] { "Awake", "Hit 5", "Hit 7" }, child.Calls);
		}

		[Fact]
		public void TheDebugBlocksWriteToTheConsole()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			DebugLogDo log = graph.AddBlock(new DebugLogDo());
			DebugLogWarningDo warn = graph.AddBlock(new DebugLogWarningDo());
			DebugLogErrorDo error = graph.AddBlock(new DebugLogErrorDo());
			log.Link("Exit", warn);
			warn.Link("Exit", error);
			log.messageIn.Value = "hello";
			warn.messageIn.Value = "careful";
			error.messageIn.Value = new Vector3(1, 2, 3);

			string console = ConsoleOf(log.In);

			string nl = Environment.NewLine;
			// Warnings and errors are prefixed, and a Vector3 is written with one decimal place.
			Assert.Contains("hello" + nl + "Warning: careful" + nl + "Error: (1.0, 2.0, 3.0)" + nl, console);
		}

		[Fact]
		public void InvokeAndCoroutinesRunOverTheFrames()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Recorder ship = TestHost.Make<Recorder>("Ship");
			MonoBehaviourInvokeDo invoke = graph.AddBlock(new MonoBehaviourInvokeDo());
			MonoBehaviourStartCoroutineDo1 start = graph.AddBlock(new MonoBehaviourStartCoroutineDo1());
			invoke.Link("Exit", start);
			invoke.MonoBehaviourIn.Value = ship;
			invoke.methodNameIn.Value = "Tick";
			invoke.timeIn.Value = 0.5f;
			start.MonoBehaviourIn.Value = ship;
			start.methodNameIn.Value = "Steps";
			start.valueIn.Value = 1f;

			invoke.In();
			for (int i = 0; i < 6; i++) EngineHost.Frame(0.25f);

			// Frame 1 is at 0.25 s: the tick is due at 0.5 s, the wait that began at 0.25 s ends at 1.25 s.
			Assert.Equal(new[] { "Awake", "Steps 0", "Start", "Step 1", "Tick 2", "Waited 5" }, ship.Calls);
			Assert.IsType<Coroutine>(start.result.Value);
			// The one invoke has fired, so nothing is still pending.
			Assert.False(ship.IsInvoking());
		}

		[Fact]
		public void ADestroyedScriptIsNullOnceTheFrameEnds()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Recorder ship = TestHost.Make<Recorder>("Ship");
			MonoBehaviourInvokeDo invoke = graph.AddBlock(new MonoBehaviourInvokeDo());
			invoke.MonoBehaviourIn.Value = ship;
			invoke.methodNameIn.Value = "Tick";
			invoke.timeIn.Value = 1f;

			UnityEngine.Object.Destroy(ship);
			invoke.In();
			// The destroyed script is still returned before the frame ends.
			object beforeTheFrameEnds = invoke.result.Value;
			EngineHost.Frame();
			// Cleared so the assert shows In leaves the result unset once the script is gone.
			invoke.result.Value = null;
			invoke.In();

			Assert.Same(ship, beforeTheFrameEnds);
			Assert.Null(invoke.result.Value);
			Assert.Equal("MonoBehaviour Instance is NULL", invoke.errorMessage.Value);
			Assert.Null(ship.gameObject.GetComponent<Recorder>());
		}

		[Fact]
		public void RequireReceiverLogsAnErrorWhenNoScriptHasTheMethod()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Recorder ship = TestHost.Make<Recorder>("Ship");
			GameObjectSendMessageDo3 send = graph.AddBlock(new GameObjectSendMessageDo3());
			send.GameObjectIn.Value = ship.gameObject;
			send.methodNameIn.Value = "Sink";

			send.optionsIn.Value = (int)SendMessageOptions.RequireReceiver;
			string required = ConsoleOf(send.In);
			send.optionsIn.Value = (int)SendMessageOptions.DontRequireReceiver;
			// DontRequireReceiver writes nothing, and the block still hands on the game object
			// either way.
			string notRequired = ConsoleOf(send.In);

			Assert.Contains("Error: SendMessage Sink has no receiver!", required);
			Assert.DoesNotContain("Sink", notRequired);
			Assert.Same(ship.gameObject, send.result.Value);
		}

		[Fact]
		public void FindSkipsInactiveObjectsAndWhatIsBelowThem()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Recorder parent = TestHost.Make<Recorder>("Parent");
			TestHost.Make<Recorder>("Child", parent.transform);
			GameObjectFindDo find = graph.AddBlock(new GameObjectFindDo());
			find.nameIn.Value = "Child";

			// Deactivating the parent hides the child from Find, though the child itself is still
			// active.
			parent.gameObject.SetActive(false);
			find.In();
			object whileInactive = find.result.Value;
			parent.gameObject.SetActive(true);
			find.In();

			Assert.Null(whileInactive);
			Assert.Equal("Child", ((GameObject)find.result.Value).name);
		}

		[Fact]
		public void WaitForSecondsCountsScaledGameTime()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Recorder ship = TestHost.Make<Recorder>("Ship");
			MonoBehaviourStartCoroutineDo1 start = graph.AddBlock(new MonoBehaviourStartCoroutineDo1());
			start.MonoBehaviourIn.Value = ship;
			start.methodNameIn.Value = "Steps";
			start.valueIn.Value = 1f;
			Time.timeScale = 0.5f;

			start.In();
			for (int i = 0; i < 9; i++) EngineHost.Frame(0.25f);

			// Frames add 0.125 s of game time: the wait begun at frame 1 ends at frame 9.
			Assert.Equal(new[] { "Awake", "Steps 0", "Start", "Step 1", "Waited 9" }, ship.Calls);
		}
	}
}
