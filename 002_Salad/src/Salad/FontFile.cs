using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Salad
{
	/// <summary>
	/// Mirrors the BMFont XML layout: a "font" root with single "info" and "common" elements and
	/// the lists "pages", "chars" and "kernings". The attribute names, not the property names, must
	/// match the file, and XmlSerializer needs the public parameterless constructor.
	/// </summary>
	[Serializable()]
  /// <summary>
  /// Represents a font definition file. For XML generation.
  /// </summary>
  [XmlRoot("font")]
  public class FontFile
	{
    /// <summary>
    /// Gets or sets the info.
    /// </summary>
    /// <value>The info.</value>
		[XmlElement("info")]
    public FontInfo Info { get; set; }

    /// <summary>
    /// Gets or sets the common.
    /// </summary>
    /// <value>The common.</value>
    [XmlElement("common")]
		public FontCommon Common { get; set; }

    /// <summary>
    /// Gets or sets the pages.
    /// </summary>
    /// <value>The pages.</value>
    [XmlArray("pages"), XmlArrayItem("page")]
		public List<FontPage> Pages { get; set; }

    /// <summary>
    /// Gets or sets the chars.
    /// </summary>
    /// <value>The chars.</value>
    [XmlArray("chars"), XmlArrayItem("char")]
		public List<FontChar> Chars { get; set; }

    /// <summary>
    /// Gets or sets the kernings.
    /// </summary>
    /// <value>The kernings.</value>
    [XmlArray("kernings"), XmlArrayItem("kerning")]
		public List<FontKerning> Kernings { get; set; }
	}
}

namespace Salad
{
	/// <summary>
	/// Font page.
	/// </summary>
	[Serializable()]
  public class FontPage
	{
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
    [XmlAttribute("id")]
    public int ID { get; set; }

		/// <summary>
		/// Gets or sets the file.
		/// </summary>
		/// <value>The file.</value>
    [XmlAttribute("file")]
    public string File { get; set; }
	}
}
