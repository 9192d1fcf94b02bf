/*
 * Logging entry point whose Log method discards every sender and message.
 */
using Microsoft.Xna.Framework;

namespace Salad.Advertising;

public static class Logger
{
	public static void Log(object sender, string message)
	{
	}
}
