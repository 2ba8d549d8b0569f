/*
 * Checks the block runtime by building small graphs in code, not by running a scene. Each test
 * gets a fresh engine state and an inactive host from TestHost.NewGraph, then adds blocks with
 * AddBlock and joins a trigger name to a target block with Link. It sets the blocks' Variables and
 * calls entry triggers such as In directly. Probe and Recorder blocks then show, through their
 * Runs lists, which triggers fired and what values they read.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The block runtime's rules, through blocks joined in an ElrivikComponent.</summary>
	[Collection("Engine")]
	public class RuntimeTests
	{
		/// <summary>A Probe with a second, private entry trigger.</summary>
		private class Recorder : Probe
		{
			/// <summary>
			/// Linking by the name "Other" reaches this method even though it is private, as the
			/// first test checks.
			/// </summary>
			[EntryTrigger]
			private void Other()
			{
				// It records a fixed marker instead of seen.Value, so a recorder used only through
				// this trigger needs no seen input.
				Runs.Add("other");
			}
		}

		/// <summary>A real block with its custom triggers switched off.</summary>
		private class LogWithoutCustomTriggers : DebugLogDo
		{
			/// <summary>
			/// Returning false switches custom triggers off for this block, so a custom trigger
			/// linked on it must not fire.
			/// </summary>
			public override bool GetUseCustomTriggers()
			{
				return false;
			}
		}

		/// <summary>Counts the engine events that reach its [MonoBehaviourEvent] methods.</summary>
		private class Lifecycle : LogicBlock
		{
			public readonly List<string> Events = new List<string>();

			/// <summary>
			/// The test expects these handlers to run in engine order: OnEnable, Start, then
			/// OnDestroy.
			/// </summary>
			[MonoBehaviourEventAttribute(MonoBehaviourEventType.OnEnable)]
			private void Enabled(params object[] data) { Events.Add("OnEnable"); }

			[MonoBehaviourEventAttribute(MonoBehaviourEventType.Start)]
			private void Started(params object[] data) { Events.Add("Start"); }

			[MonoBehaviourEventAttribute(MonoBehaviourEventType.OnDestroy)]
			private void Destroyed(params object[] data) { Events.Add("OnDestroy"); }

			/// <summary>
			/// This override is expected to run after the [MonoBehaviourEvent] OnDestroy method,
			/// not in place of it.
			/// </summary>
			public override void OnDestroy() { Events.Add("block OnDestroy"); }
		}

		/// <summary>
		/// With no trigger name, onTrue's inherited In runs, not Recorder's own Other. The first
		/// call compares Self with Self, fires TRUE and records true. The second compares Self with
		/// World and fires only FALSE, which records "other".
		/// </summary>
		[Fact]
		public void ActivateTriggerWithNoNameFiresTheFirstRegisteredTrigger()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			SpaceCompareDo compare = graph.AddBlock(new SpaceCompareDo());
			Recorder onTrue = graph.AddBlock(new Recorder());
			Recorder onFalse = graph.AddBlock(new Recorder());
			compare.Link("TRUE", onTrue);
			compare.Link("FALSE", onFalse, "Other");
			// onTrue reads compare.result when its trigger runs, so it records the result of that
			// comparison.
			onTrue.seen = compare.result;

			compare.lhs.Value = Space.Self;
			compare.rhs.Value = Space.Self;
			compare.In();
			compare.rhs.Value = Space.World;
			compare.In();

			Assert.Equal(new object[] { true }, onTrue.Runs);
			Assert.Equal(new object[] { "other" }, onFalse.Runs);
		}

		[Fact]
		public void TheErrorPathSetsErrorMessageAndLeavesTheOutputs()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			TransformTranslateDo translate = graph.AddBlock(new TransformTranslateDo());
			Recorder onExit = graph.AddBlock(new Recorder());
			Recorder onError = graph.AddBlock(new Recorder());
			translate.Link("Exit", onExit);
			translate.Link("Error", onError);
			// A sentinel value that shows the error path leaves this output unchanged.
			translate.translationOut.Value = "before";

			translate.translationIn.Value = new Vector3(1, 2, 3);
			// No transform instance is set, so the block takes its error path instead of
			// translating.
			translate.In();

			Assert.Equal("Transform Instance is NULL", translate.errorMessage.Value);
			Assert.Equal("before", translate.translationOut.Value);
			Assert.Null(translate.result.Value);
			Assert.Empty(onExit.Runs);
			Assert.Single(onError.Runs);
		}

		[Fact]
		public void CustomTriggersFireOnlyWhereTheBlockEnablesThem()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			DebugLogDo log = graph.AddBlock(new DebugLogDo());
			LogWithoutCustomTriggers quiet = graph.AddBlock(new LogWithoutCustomTriggers());
			Recorder fromLog = graph.AddBlock(new Recorder());
			Recorder fromQuiet = graph.AddBlock(new Recorder());
			// AddCustomTrigger returns the new trigger's name, which Link then uses.
			log.Link(log.AddCustomTrigger(), fromLog);
			quiet.Link(quiet.AddCustomTrigger(), fromQuiet);

			log.In();
			quiet.In();

			Assert.Single(fromLog.Runs);
			Assert.Empty(fromQuiet.Runs);
		}

		[Fact]
		public void AParameterEventsGetterGivesTheCurrentValueEachTimeItIsRead()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			TimetimeGet time = graph.AddBlock(new TimetimeGet());
			Recorder reader = graph.AddBlock(new Recorder());
			// The reader holds the getter's variable itself, not a copy of its value.
			reader.seen = time.time;

			float before = (float)reader.seen.Value;
			EngineHost.Frame(0.5f);

			// A 0.5-second frame moves the value read by 0.5, checked to three decimals. This
			// shows the getter is read again each time, not fixed when it was linked.
			Assert.Equal(before + 0.5f, (float)reader.seen.Value, 3);
		}

		[Fact]
		public void MonoBehaviourEventMethodsRunOnOnEnableStartAndOnDestroy()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Lifecycle block = graph.AddBlock(new Lifecycle());

			// Run makes the GameObject active, which raises OnEnable, then runs one frame, which
			// raises Start.
			graph.Run();
			Object.DestroyImmediate(graph.gameObject);

			Assert.Equal(new[] { "OnEnable", "Start", "OnDestroy", "block OnDestroy" }, block.Events);
			// Adding a block ties it to the component that hosts it.
			Assert.Same(graph, block.Component);
		}
	}
}
