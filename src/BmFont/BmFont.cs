/*
 * Maps an XML bitmap-font descriptor onto plain serializable classes and links it to Unity assets.
 * FontSerializer.Load turns descriptor text into a FontFile and then fills that file's 256-slot
 * glyph table, which GetChar reads; Save writes a FontFile back to XML. FontData holds one font's
 * editor settings and assets, and CreateFromFiles gives it a material showing its texture and
 * loads the descriptor from its infoFile text. Point and Rectangle are small integer value types.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using UnityEngine;

namespace BmFont
{
    public struct Point
    {
        public int X;
        public int Y;

        public Point(int _X, int _Y)
        {
            this.X = _X;
            this.Y = _Y;
        }
    }

    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int _X, int _Y, int _Width, int _Height)
        {
            this.X = _X;
            this.Y = _Y;
            this.Width = _Width;
            this.Height = _Height;
        }
    }

    /// <summary>
    /// Root of the descriptor: XmlSerializer fills the public properties from the font element's
    /// children, while the private glyph table is not serialized and starts as 256 nulls.
    /// </summary>
    [Serializable]
    [XmlRoot("font")]
    public class FontFile
    {
        public FontFile()
        {

        }

        [XmlElement("info")]
        public FontInfo Info
        {
            get;
            set;
        }

        [XmlElement("common")]
        public FontCommon Common
        {
            get;
            set;
        }

        [XmlArray("pages")]
        [XmlArrayItem("page")]
        public List<FontPage> Pages
        {
            get;
            set;
        }

        [XmlArray("chars")]
        [XmlArrayItem("char")]
        public List<FontChar> Chars
        {
            get;
            set;
        }

        [XmlArray("kernings")]
        [XmlArrayItem("kerning")]
        public List<FontKerning> Kernings
        {
            get;
            set;
        }

        public FontChar GetChar(char c)
        {
            // The char is used directly as the index, so codes above 255 fall outside the table
            // and throw IndexOutOfRangeException rather than the message below; before
            // CreateCharArray has run every slot is null and every lookup throws.
            FontChar ch = charArray[c];
            if (ch == null)
            {
                throw new Exception("Font doesn't contain character '" + c + "'");
            }
            return ch;
        }

        /// <summary>
        /// Rebuilds the lookup from Chars: all slots are cleared first so a reload leaves no stale
        /// glyphs, then each glyph is stored at its ID, with a later duplicate ID replacing an
        /// earlier one and an ID outside 0 to 255 throwing.
        /// </summary>
        public void CreateCharArray()
        {
            for (int i = 0; i < 256; i++)
            {
                this.charArray[i] = null;

            }
            foreach (FontChar fontChar in this.Chars)
            {
                this.charArray[fontChar.ID] = fontChar;
            }
        }

        private FontChar[] charArray = new FontChar[256];
    }

    [Serializable]
    public class FontPage
    {
        public FontPage()
        {

        }

        [XmlAttribute("id")]
        public int ID
        {
            get;
            set;
        }

        [XmlAttribute("file")]
        public string File
        {
            get;
            set;
        }
    }

    [Serializable]
    public class FontChar
    {
        public FontChar()
        {
        }

        [XmlAttribute("id")]
        public int ID
        {
            get;
            set;
        }

        [XmlAttribute("x")]
        public int X
        {
            get;
            set;
        }

        [XmlAttribute("y")]
        public int Y
        {
            get;
            set;
        }

        [XmlAttribute("width")]
        public int Width
        {
            get;
            set;
        }

        [XmlAttribute("height")]
        public int Height
        {
            get;
            set;
        }

        [XmlAttribute("xoffset")]
        public int XOffset
        {
            get;
            set;
        }

        [XmlAttribute("yoffset")]
        public int YOffset
        {
            get;
            set;
        }

        [XmlAttribute("xadvance")]
        public int XAdvance
        {
            get;
            set;
        }

        [XmlAttribute("page")]
        public int Page
        {
            get;
            set;
        }

        [XmlAttribute("chnl")]
        public int Channel
        {
            get;
            set;
        }
    }

    [Serializable]
    public class FontKerning
    {
        public FontKerning()
        {
        }

        [XmlAttribute("first")]
        public int First
        {
            get;
            set;
        }

        [XmlAttribute("second")]
        public int Second
        {
            get;
            set;
        }

        [XmlAttribute("amount")]
        public int Amount
        {
            get;
            set;
        }
    }

    public static class FontSerializer
    {
        /// <summary>
        /// Reads descriptor text and returns a FontFile ready for GetChar; malformed XML makes
        /// Deserialize throw an InvalidOperationException.
        /// </summary>
        public static FontFile Load(string text)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FontFile));
            TextReader reader = new StringReader(text);
            FontFile info = (FontFile)serializer.Deserialize(reader);
            reader.Close();

            // Must follow deserialization, since the table is built from the Chars list the
            // serializer has just filled.
            info.CreateCharArray();

            return info;
        }

        /// <summary>
        /// Only public serialized members are written, so the glyph table is not part of the output
        /// and Load rebuilds it.
        /// </summary>
        public static string Save(FontFile info)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FontFile));
            StringBuilder builder = new StringBuilder();
            TextWriter writer = new StringWriter(builder);
            serializer.Serialize(writer, info);
            writer.Close();

            return builder.ToString();
        }
    }

    [Serializable]
    public class FontData
    {
        public FontData()
        {
        }

        /// <summary>
        /// Preset character sets: the default holds both letter cases, digits, punctuation and a
        /// space, and the other two keep one letter case with the same digits and punctuation.
        /// </summary>
        static string charsDefault = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890`-=[];'\\,./~!@#$%^&*()_+{}:\"|<>? ";
        static string charsUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890`-=[];'\\,./~!@#$%^&*()_+{}:\"|<>? ";
        static string charsLower = "abcdefghijklmnopqrstuvwxyz1234567890`-=[];'\\,./~!@#$%^&*()_+{}:\"|<>? ";
        
        public string name = string.Empty;
        public Font font;
        public int size = 0;
        public string chars = FontData.charsDefault;
        public int maxTextureSize = 512;
        public Texture2D texture;
        public FontFile info;
        public TextAsset infoFile;
        public Material material;

        /// <summary>
        /// Editor foldout states; Clone does not copy them, so a copy starts with every section
        /// folded.
        /// </summary>
        [HideInInspector]
        public bool isEditorUnfoldFont = false;
        [HideInInspector]
        public bool isEditorUnfoldChars = false;
        [HideInInspector]
        public bool isEditorUnfoldTexPreview = false;

        public void SetCharsDefault()
        {
            this.chars = FontData.charsDefault;
        }

        public void SetCharsUpper()
        {
            this.chars = FontData.charsUpper;
        }

        public void SetCharsLower()
        {
            this.chars = FontData.charsLower;
        }

        // copy only fields that must presist between versions
        public FontData Clone()
        {
            // The copy shares the same Font, Texture2D, FontFile, TextAsset and Material objects
            // rather than duplicating them.
            return new FontData()
            {
                name = this.name,
                font = this.font,
                size = this.size,
                chars = this.chars,
                maxTextureSize = this.maxTextureSize,
                texture = this.texture,
                info = this.info,
                infoFile = this.infoFile,
                material = this.material
            };
        }

        public void Create()
        {

        }

        /// <summary>
        /// Builds the runtime pieces from the assigned files: nothing happens without a texture,
        /// and a missing info file is an error only in play mode.
        /// </summary>
        public void CreateFromFiles(Material fontMaterial)
        {
            if (texture == null)
            {
                return;
            }

            // The material is cloned from the template only on the first call and marked
            // HideAndDontSave, so it is neither listed in the hierarchy nor saved with the scene;
            // later calls reuse it.
            if (this.material == null)
            {
                this.material = new Material(fontMaterial);
                this.material.hideFlags = HideFlags.HideAndDontSave;
            }

            // Reassigned on every call so that a texture swapped since the material was made is
            // picked up.
            this.material.mainTexture = this.texture;

            if (this.infoFile == null)
            {
                if (Application.isPlaying)
                {
                    throw new Exception("Texture/information files are missing for font '" + name + "'");
                }
                else
                {
                    // In the editor a missing info file leaves info as it was.
                    return;
                }
            }

            // Re-parses the text on each call, replacing any previously loaded FontFile.
            this.info = FontSerializer.Load(this.infoFile.text);
        }
    }
}
