using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Salad
{
	
	/// <summary>
	/// This is our font renderer for XNA functionality. It will draw text with a loaded font file.
	/// </summary>
	public class FontRenderer
	{
		#region Public Methods

		/// <summary>
		/// Loads the BMFont file that defines the texture.
		/// </summary>
		/// <returns>The font object.</returns>
		/// <param name="stream">Stream holding the font file.</param>
  	public static FontFile Load(Stream stream)
    	{
			// Get our xml serializer ready to read in our xml fontFile.
			XmlSerializer serializer = new XmlSerializer(typeof(FontFile));
			// XmlSerializer throws InvalidOperationException when the stream is not valid font
			// XML.
			return (FontFile)serializer.Deserialize(stream);
    	}

		#endregion Public Methods



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FontRenderer"/> class.
		/// </summary>
		/// <param name="fontFile">An already populated Font object that contains
		/// letter coordinates within the provided texture.</param>
		/// <param name="fontTexture">Font texture, loaded through Content.Load, that
		/// matches the provided Font.</param>
		public FontRenderer(FontFile fontFile, Texture2D fontTexture)
		{

			_fontFile = fontFile;
			_texture = fontTexture;

			// Build a dictionary of character information for quickly looking up characters to draw.
          _characterMap = new Dictionary<char, FontChar>();
          // A duplicate ID makes Add throw ArgumentException. The char cast wraps IDs above 65535,
          // so 65601 maps to 'A' and collides with it.
          foreach (FontChar character in _fontFile.Chars)
          {
            // Convert character into the key char.
            char key = (char)character.ID;
            // Build dictionary entry.
            _characterMap.Add(key, character);
          }
		}
		#endregion Constructors



		#region XNA Methods

		/// <summary>
		/// Writes the specified text at the specified point.
		/// </summary>
		/// <param name="spriteBatch">The XNA SpriteBatch.</param>
		/// <param name="x">The x co-ordinate to start drawing text at.</param>
		/// <param name="y">The y co-ordinate to start drawing text at.</param>
		/// <param name="text">Text.</param>
		public void DrawText(SpriteBatch spriteBatch, int x, int y, string text)
		{
			// Keep track of where we are drawing, this will get updated with each letter drawn.
			int currentX = x;
			// currentY never changes, so all text is drawn on a single line.
			int currentY = y;

			// Draw all letters in the requested word.
			foreach (char character in text)
			{
				// Find the requested FontChar from the character map, if it exists.
				FontChar fontCharacter;
              	// Characters the font lacks are skipped without advancing, so they take no space.
              	if (_characterMap.TryGetValue(character, out fontCharacter))
              	{
					// Generate the source rectangle from the FontChar's position within the texture.
					Rectangle source = new Rectangle(fontCharacter.X, fontCharacter.Y, fontCharacter.Width, fontCharacter.Height);

					// Generate a destination vector based on the current write position and character offset amounts.
					// These offset amounts will position the letter within a non-fixed width font.
					Vector2 destination = new Vector2(currentX + fontCharacter.XOffset, currentY + fontCharacter.YOffset);

					// Draw the character.
					spriteBatch.Draw(_texture, destination, source, Color.White);

					// Advance our write position.
					currentX += fontCharacter.XAdvance;
              	}
			}
		}

		#endregion XNA Methods



		#region Fields

		/// <summary>
		/// The _character map is built out of the FontCharacters we have been provided.
		/// This dictionary allows us to quickly look up a character when we are drawing.
		/// </summary>
		Dictionary<char, FontChar> _characterMap;

		/// <summary>
		/// The _font contains all of the write information for drawing our text.
		/// </summary>
		FontFile _fontFile;

		/// <summary>
		/// The _texture contains all of the font character imagery.
		/// </summary>
		Texture2D _texture;

		#endregion Fields
	}
}
