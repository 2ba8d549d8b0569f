/*
 * Checks a set of independent helpers: string trimming, two float rounding rules, the font
 * description's load and save round trip, and the FontData material it builds. It also checks a
 * sprite-sheet animation that tile_texture drives from frame time. Tests that create textures,
 * materials or GameObjects call EngineHost.Reset first, and the "Engine" collection runs them one
 * at a time.
 */
using System;
using BmFont;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>StringUtil, MathUtil, BmFont and the tile-texture animation.</summary>
	[Collection("Engine")]
	public class UtilitiesTests
	{
		[Fact]
		public void RemoveTrailingDigitsStripsTheDigitsAtTheEnd()
		{
			Assert.Equal("Ship", StringUtil.RemoveTrailingDigits("Ship12"));
			// Only a run of digits at the very end is removed, so "Ship1a", which ends in a
			// letter, is unchanged.
			Assert.Equal("Ship1a", StringUtil.RemoveTrailingDigits("Ship1a"));
		}

		[Fact]
		public void AnAllDigitStringStaysWhole()
		{
			// When every character is a digit, nothing is removed and the result is never empty.
			Assert.Equal("123", StringUtil.RemoveTrailingDigits("123"));
		}

		[Fact]
		public void RoundTakesHalvesUpAndRoundToZeroTakesThemTowardZero()
		{
			// Round sends an exact half upward, so 2.5 gives 3 and -2.5 gives -2. RoundToZero
			// sends an exact half toward zero, so 2.5 gives 2. Both round other values to the
			// nearest whole number, so -2.6 gives -3.
			Assert.Equal(new[] { 3f, -2f, -3f, 2f }, new[] { MathUtil.Round(2.5f), MathUtil.Round(-2.5f), MathUtil.Round(-2.6f), MathUtil.Round(2.4f) });
			Assert.Equal(new[] { 2f, -2f, -3f, 3f }, new[] { MathUtil.RoundToZero(2.5f), MathUtil.RoundToZero(-2.5f), MathUtil.RoundToZero(-2.6f), MathUtil.RoundToZero(2.6f) });
		}

		/// <summary>
		/// A minimal description: the two characters 'A' and 'V', one kerning pair between them,
		/// and one texture page.
		/// </summary>
		private const string FontXml =
			"<?xml version=\"1.0\"?><font>" +
			"<info face=\"Sea\" size=\"32\" bold=\"0\" italic=\"0\" charset=\"\" unicode=\"1\" stretchH=\"100\" smooth=\"1\" aa=\"1\" padding=\"0,0,0,0\" spacing=\"1,1\" outline=\"0\"/>" +
			"<common lineHeight=\"36\" base=\"29\" scaleW=\"256\" scaleH=\"128\" pages=\"1\" packed=\"0\"/>" +
			"<pages><page id=\"0\" file=\"sea_0.png\"/></pages>" +
			"<chars count=\"2\"><char id=\"65\" x=\"1\" y=\"2\" width=\"20\" height=\"24\" xoffset=\"-1\" yoffset=\"5\" xadvance=\"19\" page=\"0\" chnl=\"15\"/>" +
			"<char id=\"86\" x=\"22\" y=\"2\" width=\"21\" height=\"24\" xoffset=\"0\" yoffset=\"5\" xadvance=\"20\" page=\"0\" chnl=\"15\"/></chars>" +
			"<kernings count=\"1\"><kerning first=\"65\" second=\"86\" amount=\"-2\"/></kernings></font>";

		[Fact]
		public void FontSerializerLoadsADescriptionLooksCharactersUpAndSavesItBack()
		{
			FontFile font = FontSerializer.Load(FontXml);
			// The saved text is loaded again, so the loop checks that Save keeps every field the
			// first Load read.
			FontFile again = FontSerializer.Load(FontSerializer.Save(font));

			foreach (FontFile f in new[] { font, again })
			{
				Assert.Equal(19, f.GetChar('A').XAdvance);
				Assert.Equal(21, f.GetChar('V').Width);
				Assert.Equal(-2, f.Kernings[0].Amount);
				Assert.Equal("sea_0.png", f.Pages[0].File);
				Assert.Equal(36, f.Common.LineHeight);
				Assert.Equal("Sea", f.Info.Face);
			}
			// A character missing from the description throws a plain Exception that names it.
			Exception missing = Assert.Throws<Exception>(() => font.GetChar('B'));
			Assert.Equal("Font doesn't contain character 'B'", missing.Message);
		}

		[Fact]
		public void FontDataMakesItsMaterialFromFilesAndClonesItsSettings()
		{
			EngineHost.Reset();
			Texture2D texture = new Texture2D(4, 4);
			FontData data = new FontData { name = "Sea", size = 32, texture = texture, infoFile = new TextAsset(FontXml) };
			data.SetCharsUpper();
			// The flag is set here so the test can show that Clone does not carry it over.
			data.isEditorUnfoldFont = true;

			// Builds the material from the texture and parses infoFile into info, which is why a
			// lookup on info works afterward.
			data.CreateFromFiles(new Material("Shader \"Font\" { }"));
			FontData copy = data.Clone();

			Assert.Same(texture, data.material.mainTexture);
			Assert.Equal(HideFlags.HideAndDontSave, data.material.hideFlags);
			Assert.Equal(20, data.info.GetChar('V').XAdvance);
			Assert.Equal(new object[] { "Sea", 32, data.chars, data.material, data.info }, new object[] { copy.name, copy.size, copy.chars, copy.material, copy.info });
			Assert.StartsWith("ABC", copy.chars);
			Assert.False(copy.isEditorUnfoldFont);

			data.infoFile = null;
			// With no infoFile to parse, CreateFromFiles throws.
			Assert.Throws<Exception>(() => data.CreateFromFiles(null));
		}

		[Fact]
		public void TileTextureStepsItsSpriteSheetFrameFromTheTime()
		{
			EngineHost.Reset();
			GameObject sheet = new GameObject("Sheet");
			Renderer renderer = sheet.AddComponent<MeshRenderer>();
			renderer.sharedMaterial = new Material("Shader \"Sprite\" { }");
			// The component acts only when the engine runs a frame; adding it changes nothing yet.
			sheet.AddComponent<tile_texture>();

			EngineHost.Frame(0.25f);

			// The values are compared as formatted strings, so tiny float errors in the offset do
			// not fail the check. The scale of (0.25, 0.1) divides the texture into 4 columns and
			// 10 rows.
			Assert.Equal(new Vector2(0.5f, 0.9f).ToString(), renderer.material.GetTextureOffset("_MainTex").ToString());
			Assert.Equal(new Vector2(0.25f, 0.1f).ToString(), renderer.material.GetTextureScale("_MainTex").ToString());

			// A further 0.3 seconds, 0.55 in all, moves the offset to a different cell.
			EngineHost.Frame(0.3f);

			Assert.Equal(new Vector2(0.25f, 0.8f).ToString(), renderer.material.GetTextureOffset("_MainTex").ToString());
		}
	}
}
