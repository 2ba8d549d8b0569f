/*
 * Graphs here chain blocks by assigning one block's output slot to another's input field, as in
 * rect.GUITextureIn = hit.result, so the downstream block reads whatever the upstream one last
 * wrote. Element and Layer build legacy GUI elements and an 800 by 600 camera with a GUILayer for
 * the hit tests. The other tests work on plain values: skins and styles, text and cursor metrics,
 * Rect and RectOffset arithmetic, events and fonts. Failed lookups are checked through the blocks'
 * errorMessage slots.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>GUI data jobs (styles, skins, rects, events, fonts, GUI elements) through the blocks in an ElrivikComponent.</summary>
	[Collection("Engine")]
	public class GuiDataTests
	{
		/// <summary>A GUI element of the given kind at the middle of its area, placed by its pixel inset or offset.</summary>
		private static T Element<T>(string name, float z) where T : GUIElement
		{
			var go = new GameObject(name);
			// x and y of 0.5 put the element at the middle of the screen, and z orders overlapping
			// elements.
			go.transform.position = new Vector3(0.5f, 0.5f, z);
			// A zero scale leaves the element's size entirely to its pixel inset or its text.
			go.transform.localScale = Vector3.zero;
			return go.AddComponent<T>();
		}

		private static GUILayer Layer()
		{
			var go = new GameObject("Camera");
			// An 800 by 600 pixel rect puts the middle of the screen at (400, 300).
			go.AddComponent<Camera>().pixelRect = new Rect(0, 0, 800, 600);
			return go.AddComponent<GUILayer>();
		}

		[Fact]
		public void ALayerHitTestFindsTheTextureUnderAPointAndMissesOutside()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUITexture button = Element<GUITexture>("Button", 0);
			// Around (400, 300) this inset gives the screen rect (350, 280, 100, 40), covering x
			// 350 to 450 and y 280 to 320.
			button.pixelInset = new Rect(-50, -20, 100, 40);
			GUILayerHitTestDo hit = graph.AddBlock(new GUILayerHitTestDo());
			GUITextureGetScreenRectDo rect = graph.AddBlock(new GUITextureGetScreenRectDo());
			hit.Link("Exit", rect);
			rect.GUITextureIn = hit.result;
			hit.GUILayerIn.Value = Layer();
			// The camera comes from the layer's own object, so both blocks measure against the
			// same 800 by 600 screen.
			rect.cameraIn.Value = ((GUILayer)hit.GUILayerIn.Value).GetComponent<Camera>();

			hit.screenPositionIn.Value = new Vector3(445, 315, 0);
			hit.In();
			Assert.Same(button, hit.result.Value);
			Assert.Equal(new Rect(350, 280, 100, 40), rect.result.Value);

			// x 450 is the rect's right edge, which the hit test does not count, so nothing is hit
			// and the null result reaches rect, which reports it as an error.
			hit.screenPositionIn.Value = new Vector3(450, 300, 0);
			hit.In();
			Assert.Null(hit.result.Value);
			Assert.Equal("GUITexture Instance is NULL", rect.errorMessage.Value);
		}

		[Fact]
		public void TheFrontElementIsHitWhereElementsOverlapAndADisabledOneIsNot()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			GUITexture back = Element<GUITexture>("Back", 0);
			back.pixelInset = new Rect(-100, -100, 200, 200);
			GUIText front = Element<GUIText>("Front", 1);
			front.text = "OK";
			front.fontSize = 20;
			front.anchor = TextAnchor.MiddleCenter;
			GUILayerHitTestDo hit = graph.AddBlock(new GUILayerHitTestDo());
			hit.GUILayerIn.Value = Layer();
			// (405, 305) lies inside both the 200 by 200 back texture and the front text.
			hit.screenPositionIn.Value = new Vector3(405, 305, 0);

			// front has the larger z, so it wins the first hit test; once disabled it is skipped
			// and back is hit.
			hit.In();
			object frontFirst = hit.result.Value;
			front.enabled = false;
			hit.In();

			// The text is 20 wide and 20 high about (400, 300).
			Assert.Same(front, frontFirst);
			Assert.Same(back, hit.result.Value);
		}

		[Fact]
		public void ASkinFindsItsStylesByNameInAnyCase()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			var skin = ScriptableObject.CreateInstance<GUISkin>();
			skin.name = "Pirate";
			var title = new GUIStyle { name = "Title" };
			skin.customStyles = new[] { title };
			GUISkinFindStyleDo find = graph.AddBlock(new GUISkinFindStyleDo());
			GUISkinGetStyleDo get = graph.AddBlock(new GUISkinGetStyleDo());
			find.GUISkinIn.Value = skin;
			get.GUISkinIn.Value = skin;

			// "title" finds "Title" despite the case, "Button" finds the skin's built-in button
			// style, and "Sail" finds nothing.
			find.styleNameIn.Value = "title";
			find.In();
			object custom = find.result.Value;
			find.styleNameIn.Value = "Button";
			find.In();
			object control = find.result.Value;
			find.styleNameIn.Value = "Sail";
			find.In();
			// For the same unknown name, GetStyle answers GUIStyle.none where FindStyle gave null.
			get.styleNameIn.Value = "Sail";
			get.In();

			Assert.Same(title, custom);
			Assert.Same(skin.button, control);
			Assert.Null(find.result.Value);
			Assert.Same(GUIStyle.none, get.result.Value);
			// Clearing the skin input makes the next run report the missing instance instead of a
			// style.
			get.GUISkinIn.Value = null;
			get.In();
			Assert.Equal("GUISkin Instance is NULL", get.errorMessage.Value);
		}

		[Fact]
		public void AStyleSizesItsTextFromTheFontAndThePadding()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			var font = new Font { characterInfo = new[] { new CharacterInfo { index = 'W', width = 12 } } };
			var style = new GUIStyle { font = font, padding = new RectOffset(2, 2, 1, 1), wordWrap = true };
			GUIStylefontSizeSet size = graph.AddBlock(new GUIStylefontSizeSet());
			GUIStyleCalcSizeDo calc = graph.AddBlock(new GUIStyleCalcSizeDo());
			GUIStyleCalcHeightDo height = graph.AddBlock(new GUIStyleCalcHeightDo());
			size.Link("Exit", calc);
			calc.Link("Exit", height);
			// Both metric blocks read the style through size's output, so they see the font size
			// of 10 written when size runs first in the chain.
			calc.GUIStyleIn = size.GUIStyleOut;
			height.GUIStyleIn = size.GUIStyleOut;
			size.GUIStyleIn.Value = style;
			size.fontSizeIn.Value = 10;
			calc.contentIn.Value = new GUIContent("W iW");
			// height shares calc's content slot, so both blocks measure "W iW".
			height.contentIn = calc.contentIn;
			height.widthIn.Value = 30f;

			size.In();

			// W is the font's 12; space and i, which the font lacks, half the size: 34 wide, one line of 10.
			Assert.Equal(new Vector2(38, 12), calc.result.Value);
			// 26 inside the padding: the line breaks after "W ", so two lines.
			Assert.Equal(22f, height.result.Value);
		}

		[Fact]
		public void TheCursorGoesFromCharacterToPixelAndBackInAnAlignedStyle()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			var style = new GUIStyle { fontSize = 10, alignment = TextAnchor.MiddleCenter };
			GUIStyleGetCursorPixelPositionDo pixel = graph.AddBlock(new GUIStyleGetCursorPixelPositionDo());
			GUIStyleGetCursorStringIndexDo index = graph.AddBlock(new GUIStyleGetCursorStringIndexDo());
			// The chained assignments give both blocks one style, rect and text, so the two
			// lookups are inverses of each other.
			pixel.GUIStyleIn.Value = index.GUIStyleIn.Value = style;
			pixel.positionIn.Value = index.positionIn.Value = new Rect(0, 0, 100, 20);
			pixel.contentIn.Value = index.contentIn.Value = new GUIContent("abc");
			pixel.cursorStringIndexIn.Value = 2;
			// Pixel x 54 is 11.5 past the text's start at 42.5, which is 2.3 characters of width
			// 5, nearest index 2.
			index.cursorPixelPositionIn.Value = new Vector2(54, 0);

			pixel.In();
			index.In();

			// "abc" is 15 wide, centred from 42.5; the line of 10 is centred from 5.
			Assert.Equal(new Vector2(52.5f, 5), pixel.result.Value);
			Assert.Equal(2, index.result.Value);
		}

		[Theory]
		[InlineData(2f, 5f, true)]
		[InlineData(12f, 5f, false)]
		[InlineData(5f, 8f, false)]
		public void ARectHoldsItsLeftAndTopEdgesButNotItsRightAndBottomOnes(float x, float y, bool inside)
		{
			ElrivikComponent graph = TestHost.NewGraph();
			RectMinMaxRectDo make = graph.AddBlock(new RectMinMaxRectDo());
			RectContainsDo contains = graph.AddBlock(new RectContainsDo());
			make.Link("Exit", contains);
			contains.RectIn = make.result;
			// The rect spans x 2 to 12 and y 5 to 8. (2, 5) is its top-left corner and counts as
			// inside; (12, 5) on the right edge and (5, 8) on the bottom edge count as outside.
			make.leftIn.Value = 2f;
			make.topIn.Value = 5f;
			make.rightIn.Value = 12f;
			make.bottomIn.Value = 8f;
			contains.pointIn.Value = new Vector2(x, y);

			make.In();

			Assert.Equal(inside, contains.result.Value);
		}

		[Fact]
		public void MovingAnEdgeKeepsTheOtherAndOffsetsGrowARect()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			RectxMinSet edge = graph.AddBlock(new RectxMinSet());
			RectOffsetAddDo grow = graph.AddBlock(new RectOffsetAddDo());
			edge.Link("Exit", grow);
			grow.rectIn = edge.RectOut;
			edge.RectIn.Value = new Rect(2, 0, 10, 4);
			// Moving xMin from 2 to 5 keeps xMax at 12, so the width drops from 10 to 7.
			edge.xMinIn.Value = 5f;
			// Left 1 and top 3 move the corner from (5, 0) to (4, -3). Left plus right adds 3 to
			// the width, making 10, and top plus bottom adds 7 to the height, making 11.
			grow.RectOffsetIn.Value = new RectOffset(1, 2, 3, 4);

			edge.In();

			Assert.Equal(new Rect(5, 0, 7, 4), edge.RectOut.Value);
			Assert.Equal(new Rect(4, -3, 10, 11), grow.result.Value);
		}

		[Fact]
		public void TheCurrentEventIsReadAndUsedButKeepsItsRawType()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Event.current = new Event { type = EventType.MouseDown, mousePosition = new Vector2(3, 4) };
			EventcurrentGet current = graph.AddBlock(new EventcurrentGet());
			EventUseDo use = graph.AddBlock(new EventUseDo());
			EventtypeGet type = graph.AddBlock(new EventtypeGet());
			EventrawTypeGet raw = graph.AddBlock(new EventrawTypeGet());
			use.Link("Exit", type);
			type.Link("Exit", raw);
			use.EventIn = current.current;
			type.EventIn = use.result;
			raw.EventIn = use.result;

			// use receives the current event through current.current, marks it used and passes on
			// the same object. type therefore reads Used, while rawType still reads MouseDown.
			use.In();

			Assert.Same(Event.current, use.result.Value);
			Assert.Equal(EventType.Used, type.typeOut.Value);
			Assert.Equal(EventType.MouseDown, raw.rawtypeOut.Value);
		}

		[Fact]
		public void AKeyboardEventTakesItsModifiersFromTheMarksBeforeTheKey()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			EventKeyboardEventDo key = graph.AddBlock(new EventKeyboardEventDo());
			// '#' marks shift and '^' marks control. The key 'A' keeps its case as the character
			// but maps to the lowercase key code.
			key.keyIn.Value = "#^A";

			key.In();

			var e = (Event)key.result.Value;
			Assert.True(e.shift && e.control && !e.alt);
			Assert.Equal(EventType.KeyDown, e.type);
			Assert.Equal('A', e.character);
			Assert.Equal((KeyCode)'a', e.keyCode);
		}

		[Fact]
		public void AFontGetsTheCharactersItLacksAtTheRequestedSize()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			int rebuilds = 0;
			var font = new Font { textureRebuildCallback = () => rebuilds++ };
			FontRequestCharactersInTextureDo1 request = graph.AddBlock(new FontRequestCharactersInTextureDo1());
			FontGetCharacterInfoDo1 info = graph.AddBlock(new FontGetCharacterInfoDo1());
			request.Link("Exit", info);
			request.FontIn.Value = info.FontIn.Value = font;
			// "abba" holds only two distinct characters. The first request adds 'a' and 'b' and
			// fires the rebuild callback once; the second request adds nothing.
			request.charactersIn.Value = "abba";
			request.sizeIn.Value = 16;
			info.chIn.Value = 'b';
			info.sizeIn.Value = 16;

			request.In();
			request.In();
			bool atSize = (bool)info.result.Value;
			// The characters exist only at size 16, so asking at size 12 answers false.
			info.sizeIn.Value = 12;
			info.In();

			Assert.True(atSize);
			Assert.False((bool)info.result.Value);
			Assert.Equal(2, font.characterInfo.Length);
			Assert.Equal(1, rebuilds);
		}
	}
}
