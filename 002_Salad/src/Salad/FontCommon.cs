using System;
using System.Xml.Serialization;

namespace Salad
{
	/// <summary>
	/// The "common" element of a bitmap font description: the distance between two lines.
	/// </summary>
	[Serializable]
	public class FontCommon
	{
		[XmlAttribute("lineHeight")]
		public int LineHeight { get; set; }
	}
}
