using System;

namespace BindingsExample
{
	/// <summary>
	/// Calls the binding libraries as an app would and prints what it reads back through them.
	/// </summary>
	static class Program
	{
		static void Main ()
		{
			AppLovinExample.Run ();
			ZentezaExample.Run ();
		}
	}
}
