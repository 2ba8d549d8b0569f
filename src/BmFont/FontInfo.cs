/*
 * Holds a BMFont description's info element for XmlSerializer, mapping each XmlAttribute name onto
 * its property; an attribute missing from the file leaves that property at its default.
 */
using System;
using System.Xml.Serialization;

namespace BmFont
{
    /// <summary>
    /// The info element of a BMFont description: how the font was generated.
    /// </summary>
    [Serializable]
    public class FontInfo
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object.
        /// </summary>
        public FontInfo()
        {
        }

        [XmlAttribute("face")]
        public string Face { get; set; }

        [XmlAttribute("size")]
        public int Size { get; set; }

        /// <summary>
        /// Flags such as bold and italic are read as ints, 1 for on and 0 for off.
        /// </summary>
        [XmlAttribute("bold")]
        public int Bold { get; set; }

        [XmlAttribute("italic")]
        public int Italic { get; set; }

        [XmlAttribute("charset")]
        public string CharSet { get; set; }

        [XmlAttribute("unicode")]
        public int Unicode { get; set; }

        [XmlAttribute("stretchH")]
        public int StretchHeight { get; set; }

        [XmlAttribute("smooth")]
        public int Smooth { get; set; }

        [XmlAttribute("aa")]
        public int SuperSampling { get; set; }

        /// <summary>
        /// Kept as the raw comma-separated text, because the attribute holds several numbers.
        /// </summary>
        [XmlAttribute("padding")]
        public string Padding { get; set; }

        [XmlAttribute("spacing")]
        public string Spacing { get; set; }

        [XmlAttribute("outline")]
        public int OutLine { get; set; }
    }
}
