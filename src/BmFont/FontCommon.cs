/*
 * Holds a BMFont description's common element for XmlSerializer; each property reads the attribute
 * named in its XmlAttribute, so a property can be renamed without changing the file format.
 */
using System;
using System.Xml.Serialization;

namespace BmFont
{
    /// <summary>
    /// The common element of a BMFont description: line metrics and the texture pages' size.
    /// </summary>
    [Serializable]
    public class FontCommon
    {
        /// <summary>
        /// XmlSerializer creates the object through this public parameterless constructor before it
        /// sets the attributes.
        /// </summary>
        public FontCommon()
        {
        }

        [XmlAttribute("lineHeight")]
        public int LineHeight { get; set; }

        /// <summary>
        /// Pixels from the top of a line down to the glyphs' baseline.
        /// </summary>
        [XmlAttribute("base")]
        public int Base { get; set; }

        [XmlAttribute("scaleW")]
        public int ScaleW { get; set; }

        [XmlAttribute("scaleH")]
        public int ScaleH { get; set; }

        [XmlAttribute("pages")]
        public int Pages { get; set; }

        [XmlAttribute("packed")]
        public int Packed { get; set; }

        [XmlAttribute("alphaChnl")]
        public int AlphaChannel { get; set; }

        [XmlAttribute("redChnl")]
        public int RedChannel { get; set; }

        [XmlAttribute("greenChnl")]
        public int GreenChannel { get; set; }

        [XmlAttribute("blueChnl")]
        public int BlueChannel { get; set; }
    }
}
