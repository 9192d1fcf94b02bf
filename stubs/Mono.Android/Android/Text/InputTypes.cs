// Stand-in for Mono.Android's Android.Text.InputTypes.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		ClassText = 0x1,
		TextVariationPassword = 0x80,
	}
}
