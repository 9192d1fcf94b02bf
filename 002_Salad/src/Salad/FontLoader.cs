/*
 * Reads a FontFile from the XML at the given path. A missing file or malformed XML throws to the
 * caller.
 */
using System.IO;
using System.Xml.Serialization;

namespace Salad
{
	public class FontLoader
	{
		public static FontFile Load(string filename)
		{
			XmlSerializer deserializer = new XmlSerializer(typeof(FontFile));
			TextReader textReader = new StreamReader(filename);
			FontFile fontFile = (FontFile)deserializer.Deserialize(textReader);
			textReader.Close();
			return fontFile;
		}
	}
}
