/*
 * Carries a ZentezaError through a standard EventArgs-based event; the error is set once in the
 * constructor and only read afterward.
 */
using System;
using Com.Zenteza.Ads;
using Android.Runtime;

namespace Com.Zenteza.Ads {
	public class ErrorEventArgs : EventArgs
	{
		ZentezaError zentezaError;

		public ErrorEventArgs (ZentezaError zentezaError)
		{
			this.zentezaError = zentezaError;
		}

		public ZentezaError ZentezaError {
			get {
				return zentezaError;
			}
		}
	}
}
