using System;
using System.Xml.Serialization;

namespace Salad
{
	/// <summary>
	/// The "info" element of a bitmap font description: the face it was made from and its size.
	/// </summary>
	[Serializable]
	public class FontInfo
	{
		[XmlAttribute("face")]
		public string Face { get; set; }

		[XmlAttribute("size")]
		public int Size { get; set; }
	}
}
