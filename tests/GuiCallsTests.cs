/*
 * Each test builds a graph with TestHost.NewGraph and links blocks by route name ("Exit", "TRUE",
 * "FALSE"). It sets their inputs, then alternates Send with a call to the first block's In, so
 * each In is one GUI pass answering whatever Event.current holds. Outcomes are read from
 * Probe.Runs, from block results, or from engine statics such as GUI.changed and the GUI matrix.
 * Because that state is static, the tests share the "Engine" collection, which keeps xUnit from
 * running them in parallel with one another.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The immediate-mode GUI blocks, run in an ElrivikComponent, answering the current Event.</summary>
	[Collection("Engine")]
	public class GuiCallsTests
	{
		/// <summary>The host's part: a new event becomes the current one, which starts a GUI pass.</summary>
		private static void Send(EventType type, float x, float y, char character = '\0')
		{
			// The whole event is replaced on each call; character stays '\0' unless a key event
			// passes one.
			Event.current = new Event { type = type, mousePosition = new Vector2(x, y), character = character };
		}

		[Fact]
		public void AButtonInAGroupTakesItsTrueRouteOnAClickInsideItsShiftedRect()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUIBeginGroupDo group = graph.AddBlock(new GUIBeginGroupDo());
			GUIButtonDo button = graph.AddBlock(new GUIButtonDo());
			Probe pressed = graph.AddBlock(new Probe());
			Probe missed = graph.AddBlock(new Probe());
			group.Link("Exit", button);
			button.Link("TRUE", pressed);
			button.Link("FALSE", missed);
			// The button's rect is relative to the group, so on screen it spans x 110 to 190 and y
			// 60 to 80.
			group.positionIn.Value = new Rect(100, 50, 200, 100);
			button.positionIn.Value = new Rect(10, 10, 80, 20);
			button.textIn.Value = "Fire";

			// (120, 65) is inside the shifted rect and its release fires TRUE. (20, 15) would hit
			// the unshifted rect but lies outside the group, so it gives FALSE. The press at (120,
			// 65) gives FALSE too, which leaves one TRUE run and two FALSE runs.
			Send(EventType.MouseUp, 120, 65);
			group.In();
			Send(EventType.MouseUp, 20, 15);
			group.In();
			Send(EventType.MouseDown, 120, 65);
			group.In();

			Assert.Single(pressed.Runs);
			Assert.Equal(2, missed.Runs.Count);
		}

		[Fact]
		public void ALayoutTextFieldTakesTheKeysAfterAClickAndAddsTheTypedCharacter()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUILayoutBeginAreaDo area = graph.AddBlock(new GUILayoutBeginAreaDo());
			GUILayoutTextFieldDo field = graph.AddBlock(new GUILayoutTextFieldDo());
			area.Link("Exit", field);
			area.screenRectIn.Value = new Rect(50, 50, 200, 100);
			field.textIn.Value = "Jo";

			// No click has happened yet, so the field has no keyboard focus and the key is
			// ignored.
			Send(EventType.KeyDown, 0, 0, 'e');
			area.In();
			Assert.Equal("Jo", field.result.Value);

			// (60, 55) falls on the field, which sits at the area's top-left corner (50, 50), so
			// the click focuses it; the next key appends 'e' and sets GUI.changed.
			Send(EventType.MouseDown, 60, 55);
			area.In();
			Send(EventType.KeyDown, 0, 0, 'e');
			area.In();
			Assert.Equal("Joe", field.result.Value);
			Assert.True(GUI.changed);
		}

		[Fact]
		public void ABeginHorizontalSpanLaysOutTheBlocksBetweenInARowAndTheNextBelowIt()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUILayoutBeginHorizontalDo row = graph.AddBlock(new GUILayoutBeginHorizontalDo());
			GUILayoutButtonDo1 first = graph.AddBlock(new GUILayoutButtonDo1());
			GUILayoutButtonDo1 second = graph.AddBlock(new GUILayoutButtonDo1());
			GUILayoutButtonDo1 below = graph.AddBlock(new GUILayoutButtonDo1());
			GUILayoutUtilityGetLastRectDo last = graph.AddBlock(new GUILayoutUtilityGetLastRectDo());
			Probe rects = graph.AddBlock(new Probe());
			last.Link("Exit", rects);
			// The probe records last.result on each run, so Runs collects the rects in the order
			// they are read.
			rects.seen = last.result;
			row.Link("Exit", first);
			// last is linked on first's FALSE route before second, so first's rect is read before
			// second is laid out. No button is clicked under Repaint, so each one leaves by FALSE.
			first.Link("FALSE", last);
			first.Link("FALSE", second);
			second.Link("FALSE", last);
			below.Link("FALSE", last);
			GUILayoutOption[] size = { GUILayout.Width(60), GUILayout.Height(30) };
			foreach (GUILayoutButtonDo1 button in new[] { first, second, below })
			{
				button.textIn.Value = "Go";
				button.optionsIn.Value = size;
			}

			Send(EventType.Repaint, 0, 0);
			row.In();
			// below is entered on its own after the row's pass, and its rect is expected on the
			// next line at (0, 30).
			below.In();

			Assert.Equal(new object[] { new Rect(0, 0, 60, 30), new Rect(60, 0, 60, 30), new Rect(0, 30, 60, 30) }, rects.Runs);
		}

		[Fact]
		public void SlidersClampTheirValueAndFollowTheMouseWhileHeld()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUIHorizontalSliderDo slider = graph.AddBlock(new GUIHorizontalSliderDo());
			slider.positionIn.Value = new Rect(0, 0, 100, 10);
			slider.leftValueIn.Value = 0f;
			slider.rightValueIn.Value = 10f;
			slider.valueIn.Value = 15f;

			// 15 is beyond the right value of 10, so the Repaint pass clamps the result to 10.
			Send(EventType.Repaint, 0, 0);
			slider.In();
			Assert.Equal(10f, slider.result.Value);

			// Over the 100-wide rect, x 30 maps to 3. The MouseDown makes the slider hold the
			// mouse, so the drag to x 250, well outside the rect, still moves it and clamps at 10.
			Send(EventType.MouseDown, 30, 5);
			slider.In();
			Assert.Equal(3f, slider.result.Value);
			Send(EventType.MouseDrag, 250, 50);
			slider.In();
			Assert.Equal(10f, slider.result.Value);
		}

		[Fact]
		public void AToolbarPicksTheClickedCellAndAToggleFlips()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUIToolbarDo toolbar = graph.AddBlock(new GUIToolbarDo());
			GUIToggleDo toggle = graph.AddBlock(new GUIToggleDo());
			toolbar.Link("Exit", toggle);
			toolbar.positionIn.Value = new Rect(0, 0, 90, 20);
			toolbar.selectedIn.Value = 0;
			toolbar.textsIn.Value = new[] { "Sail", "Fire", "Flee" };
			toggle.positionIn.Value = new Rect(0, 30, 90, 20);
			toggle.valueIn.Value = false;
			toggle.textIn.Value = "Sound";

			// Three cells share 90 pixels, so x 70 picks cell 2 (60 to 90). y 10 is above the
			// toggle's y 30 to 50, so the toggle stays false.
			Send(EventType.MouseUp, 70, 10);
			toolbar.In();
			Assert.Equal(2, toolbar.result.Value);
			Assert.Equal(false, toggle.result.Value);

			// (70, 40) misses the toolbar, which returns its unchanged selectedIn of 0 because
			// results are not fed back. It hits the toggle, which flips to true.
			Send(EventType.MouseUp, 70, 40);
			toolbar.In();
			Assert.Equal(0, toolbar.result.Value);
			Assert.Equal(true, toggle.result.Value);
		}

		[Fact]
		public void GuiPointsMapToTheScreenThroughTheMatrixAndBack()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUIUtilityScaleAroundPivotDo scale = graph.AddBlock(new GUIUtilityScaleAroundPivotDo());
			GUIUtilityGUIToScreenPointDo toScreen = graph.AddBlock(new GUIUtilityGUIToScreenPointDo());
			scale.Link("Exit", toScreen);
			scale.scaleIn.Value = new Vector2(2, 2);
			scale.pivotPointIn.Value = new Vector2(10, 10);
			toScreen.guiPointIn.Value = new Vector2(20, 15);

			// Scaling by 2 about (10, 10) maps (20, 15) to (10 + 2 * 10, 10 + 2 * 5) = (30, 20).
			// The direct ScreenToGUIPoint call afterwards undoes this, which shows the block left
			// the GUI matrix changed.
			scale.In();

			Assert.Equal(new Vector2(30, 20), toScreen.result.Value);
			Assert.Equal(new Vector2(20, 15), GUIUtility.ScreenToGUIPoint(new Vector2(30, 20)));
		}

		[Fact]
		public void FocusControlGivesTheKeysToTheNamedField()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUISetNextControlNameDo name = graph.AddBlock(new GUISetNextControlNameDo());
			GUITextFieldDo field = graph.AddBlock(new GUITextFieldDo());
			GUIFocusControlDo focus = graph.AddBlock(new GUIFocusControlDo());
			GUIGetNameOfFocusedControlDo focused = graph.AddBlock(new GUIGetNameOfFocusedControlDo());
			name.Link("Exit", field);
			name.nameIn.Value = "chat";
			focus.nameIn.Value = "chat";
			field.positionIn.Value = new Rect(0, 0, 100, 20);
			field.textIn.Value = "";

			Send(EventType.Repaint, 0, 0);
			// Focus is requested by name before any field carries that name. name.In then names
			// and draws the field, so focused reads "chat", and the later key pass types 'a' into
			// that field.
			focus.In();
			name.In();
			focused.In();
			Send(EventType.KeyDown, 0, 0, 'a');
			name.In();

			Assert.Equal("chat", focused.result.Value);
			Assert.Equal("a", field.result.Value);
		}

		[Fact]
		public void ExitGuiLeavesThePassWithAnExitGuiException()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUIUtilityExitGUIDo exit = graph.AddBlock(new GUIUtilityExitGUIDo());
			Probe after = graph.AddBlock(new Probe());
			exit.Link("Exit", after);

			// The exception escapes In itself, so the Exit route to after never runs.
			Assert.Throws<ExitGUIException>(() => exit.In());
			Assert.Empty(after.Runs);
		}
	}
}
