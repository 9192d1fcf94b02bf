using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
namespace Salad
{
	public class BmFont
	{
		string fontFilePath;
		FontFile fontFile;
		Texture2D fontTexture;
		FontRenderer _fontRenderer;
		public BmFont (string fontFileName, string png, ContentManager c)
		{
		  // The fontFileName argument is a description file read from disk under the content root;
		  // png goes through the content pipeline.
		  fontFilePath = Path.Combine (c.RootDirectory, fontFileName);
                  fontFile = FontLoader.Load (fontFilePath);
                  	
		  this.fontTexture = c.Load<Texture2D>(png);
		  _fontRenderer = new FontRenderer (fontFile,this.fontTexture);
		}

		public void draw(string message, Vector2 pos, SpriteBatch _spriteBatch)
		{
			_fontRenderer.DrawText (_spriteBatch, (int)pos.X, (int)pos.Y, message);
		}
	}
}
