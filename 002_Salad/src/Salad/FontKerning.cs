/*
 * Holds one kerning entry read by XmlSerializer: Amount for the character IDs First followed by
 * Second.
 */
using System;
using System.Xml.Serialization;

namespace Salad
{
	[Serializable]
	public class FontKerning
	{
		[XmlAttribute("first")]
		public int First { get; set; }
		
		[XmlAttribute("second")]
		public int Second { get; set; }
		
		[XmlAttribute("amount")]
		public int Amount { get; set; }
	}
}
