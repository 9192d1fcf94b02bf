using Microsoft.Xna.Framework;
using Salad.Model.Market;

namespace Salad.Advertising;

public static class Logger
{
	public static void Log(object sender, string message)
	{
	}
}
