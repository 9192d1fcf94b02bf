// Stand-in for Google Play services (Xamarin.GooglePlayServices.Base/Auth/Games/Drive): a device
// with Play services but no Google account, so connecting fails, sign-in is cancelled and there
// is no cloud data.
using System;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Games.Snapshot;
using GooglePlay;

namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		internal const int SignInRequired = 4;

		static readonly string [] names = { "SUCCESS", "SERVICE_MISSING", "SERVICE_VERSION_UPDATE_REQUIRED", "SERVICE_DISABLED", "SIGN_IN_REQUIRED" };

		public ConnectionResult (int errorCode)
		{
			ErrorCode = errorCode;
		}

		public int ErrorCode { get; }

		internal static string Name (int code) => code >= 0 && code < names.Length ? names [code] : "UNKNOWN_ERROR_CODE(" + code + ")";
	}

	public class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		/// <summary>
		/// Play services are installed on this device.
		/// </summary>
		public int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;

		public bool IsUserResolvableError (int errorCode) => errorCode >= 1 && errorCode <= 3;

		public bool ShowErrorDialogFragment (Activity activity, int errorCode, int requestCode)
		{
			ServiceLog.Write ("PlayServices: no error dialog for " + GetErrorString (errorCode));
			return false;
		}

		public string GetErrorString (int errorCode) => ConnectionResult.Name (errorCode);
	}
}

namespace Android.Gms.Common.Apis
{
	public class Api : Java.Lang.Object
	{
	}

	public class Scope : Java.Lang.Object
	{
	}

	public interface IResult
	{
		Statuses Status { get; }
	}

	public interface IResultCallback
	{
		void OnResult (Java.Lang.Object result);
	}

	public class Statuses : Java.Lang.Object, IResult
	{
		internal Statuses (int statusCode, string statusMessage)
		{
			StatusCode = statusCode;
			StatusMessage = statusMessage;
		}

		public int StatusCode { get; }
		public string StatusMessage { get; }
		public bool IsSuccess => StatusCode <= 0;
		public Statuses Status => this;
	}

	/// <summary>
	/// A result that is already there: callbacks are called at once.
	/// </summary>
	public class PendingResult : Java.Lang.Object
	{
		readonly IResult result;

		internal PendingResult (IResult result)
		{
			this.result = result;
		}

		public void SetResultCallback (IResultCallback callback)
		{
			callback.OnResult ((Java.Lang.Object) result);
		}

		public void SetResultCallback<T> (Action<T> callback)
		{
			callback ((T) result);
		}

		internal IResult Result => result;
	}

	public class OptionalPendingResult : PendingResult
	{
		internal OptionalPendingResult (IResult result) : base (result)
		{
		}

		public bool IsDone => true;

		public IResult Get () => Result;
	}

	public class GoogleApiClient : Java.Lang.Object
	{
		public const int SignInModeOptional = 2;

		readonly IOnConnectionFailedListener failedListener;

		GoogleApiClient (IOnConnectionFailedListener failedListener)
		{
			this.failedListener = failedListener;
		}

		/// <summary>
		/// Without an account on the device the connection fails with SIGN_IN_REQUIRED.
		/// </summary>
		public void Connect (int signInMode)
		{
			ServiceLog.Write ("PlayGames: connect failed: SIGN_IN_REQUIRED");
			failedListener?.OnConnectionFailed (new ConnectionResult (ConnectionResult.SignInRequired));
		}

		public void Disconnect ()
		{
			ServiceLog.Write ("PlayGames: disconnected");
		}

		public bool IsConnected => false;

		public bool HasConnectedApi (Api api) => false;

		public interface IOnConnectionFailedListener
		{
			void OnConnectionFailed (ConnectionResult result);
		}

		public class Builder : Java.Lang.Object
		{
			IOnConnectionFailedListener failedListener;

			public Builder (Context context)
			{
			}

			/// <summary>
			/// Kept by the real client for a successful connection, which never comes here.
			/// </summary>
			public Builder AddConnectionCallbacks (Action onConnected) => this;

			public Builder AddOnConnectionFailedListener (IOnConnectionFailedListener listener)
			{
				failedListener = listener;
				return this;
			}

			public Builder AddApi (Api api) => this;

			public Builder AddApi (Api api, Java.Lang.Object options) => this;

			public Builder AddScope (Scope scope) => this;

			public GoogleApiClient Build () => new GoogleApiClient (failedListener);
		}
	}
}

namespace Android.Gms.Auth.Api
{
	public interface IGoogleSignInApi
	{
		Intent GetSignInIntent (GoogleApiClient client);
		GoogleSignInResult GetSignInResultFromIntent (Intent data);
		PendingResult SignOut (GoogleApiClient client);
		PendingResult RevokeAccess (GoogleApiClient client);
		OptionalPendingResult SilentSignIn (GoogleApiClient client);
	}

	public class Auth : Java.Lang.Object
	{
		public static Common.Apis.Api GOOGLE_SIGN_IN_API { get; } = new Common.Apis.Api ();

		public static IGoogleSignInApi GoogleSignInApi { get; } = new SignInApi ();

		sealed class SignInApi : IGoogleSignInApi
		{
			internal const string SignInAction = "com.google.android.gms.auth.GOOGLE_SIGN_IN";

			public Intent GetSignInIntent (GoogleApiClient client) => new Intent (SignInAction);

			/// <summary>
			/// The account picker has no account to offer, so the player cancels.
			/// </summary>
			public GoogleSignInResult GetSignInResultFromIntent (Intent data)
			{
				ServiceLog.Write ("PlayGames: sign-in cancelled");
				return new GoogleSignInResult (new Statuses (GoogleSignInStatusCodes.SignInCancelled, "SIGN_IN_CANCELLED"));
			}

			public PendingResult SignOut (GoogleApiClient client)
			{
				ServiceLog.Write ("PlayGames: sign-out");
				return new PendingResult (NotSignedIn ());
			}

			public PendingResult RevokeAccess (GoogleApiClient client)
			{
				ServiceLog.Write ("PlayGames: revoke access");
				return new PendingResult (NotSignedIn ());
			}

			public OptionalPendingResult SilentSignIn (GoogleApiClient client) => new OptionalPendingResult (new GoogleSignInResult (NotSignedIn ()));

			static Statuses NotSignedIn () => new Statuses (ConnectionResult.SignInRequired, "SIGN_IN_REQUIRED");
		}
	}
}

namespace Android.Gms.Auth.Api.SignIn
{
	public class GoogleSignIn : Java.Lang.Object
	{
		public static GoogleSignInAccount GetLastSignedInAccount (Context context) => null;
	}

	public class GoogleSignInAccount : Java.Lang.Object
	{
	}

	public class GoogleSignInOptions : Java.Lang.Object
	{
		public static GoogleSignInOptions DefaultGamesSignIn { get; } = new GoogleSignInOptions ();

		public class Builder : Java.Lang.Object
		{
			public Builder (GoogleSignInOptions options)
			{
			}

			public Builder RequestScopes (Scope scope, params Scope [] scopes) => this;

			public GoogleSignInOptions Build () => new GoogleSignInOptions ();
		}
	}

	public class GoogleSignInResult : Java.Lang.Object, IResult
	{
		internal GoogleSignInResult (Statuses status)
		{
			Status = status;
		}

		public Statuses Status { get; }
		public bool IsSuccess => Status.IsSuccess;
	}

	public class GoogleSignInStatusCodes : Java.Lang.Object
	{
		internal const int SignInCancelled = 12501;

		public static string GetStatusCodeString (int statusCode) => statusCode == SignInCancelled ? "SIGN_IN_CANCELLED" : ConnectionResult.Name (statusCode);
	}
}

namespace Android.Gms.Drive
{
	public class DriveClass : Java.Lang.Object
	{
		public static Scope ScopeAppfolder { get; } = new Scope ();
	}
}

namespace Android.Gms.Games
{
	public interface IPlayer
	{
		string DisplayName { get; }
	}

	public interface IPlayers
	{
		IPlayer GetCurrentPlayer (GoogleApiClient client);
	}

	public class SnapshotsClient : Java.Lang.Object
	{
	}

	public class GamesStatusCodes : Java.Lang.Object
	{
		public const int StatusSnapshotConflict = 4004;
	}

	public class GamesClass : Java.Lang.Object
	{
		public static Api API { get; } = new Api ();
		public static Scope ScopeGames { get; } = new Scope ();
		public static ISnapshots Snapshots { get; } = new SignedOutGames ();
		public static IPlayers Players { get; } = new SignedOutGames ();

		/// <summary>
		/// There is no account, so there is no saved-games client for it.
		/// </summary>
		public static SnapshotsClient GetSnapshotsClient (Activity activity, GoogleSignInAccount account) => null;

		/// <summary>
		/// Every call is answered as for a player who is not signed in.
		/// </summary>
		sealed class SignedOutGames : Java.Lang.Object, ISnapshots, IPlayers, ISnapshotsOpenSnapshotResult, ISnapshotsCommitSnapshotResult
		{
			public PendingResult Open (GoogleApiClient client, string fileName, bool createIfNotFound) => new PendingResult (this);

			public PendingResult CommitAndClose (GoogleApiClient client, ISnapshot snapshot, ISnapshotMetadataChange metadataChange) => new PendingResult (this);

			public void DiscardAndClose (GoogleApiClient client, ISnapshot snapshot)
			{
			}

			public PendingResult ResolveConflict (GoogleApiClient client, string conflictId, ISnapshot snapshot) => new PendingResult (this);

			public IPlayer GetCurrentPlayer (GoogleApiClient client) => null;

			public Statuses Status { get; } = new Statuses (ConnectionResult.SignInRequired, "SIGN_IN_REQUIRED");
			public ISnapshot Snapshot => null;
			public string ConflictId => null;
			public ISnapshot ConflictingSnapshot => null;
			public ISnapshotContents ResolutionSnapshotContents => null;
		}
	}
}

namespace Android.Gms.Games.Snapshot
{
	public interface ISnapshotContents
	{
		byte [] ReadFully ();
		bool WriteBytes (byte [] content);
	}

	public interface ISnapshotMetadata
	{
		long LastModifiedTimestamp { get; }
	}

	public interface ISnapshotMetadataChange
	{
	}

	public interface ISnapshot
	{
		ISnapshotContents SnapshotContents { get; }
		ISnapshotMetadata Metadata { get; }
	}

	public interface ISnapshots
	{
		PendingResult Open (GoogleApiClient client, string fileName, bool createIfNotFound);
		PendingResult CommitAndClose (GoogleApiClient client, ISnapshot snapshot, ISnapshotMetadataChange metadataChange);
		void DiscardAndClose (GoogleApiClient client, ISnapshot snapshot);
		PendingResult ResolveConflict (GoogleApiClient client, string conflictId, ISnapshot snapshot);
	}

	public interface ISnapshotsOpenSnapshotResult : IResult
	{
		ISnapshot Snapshot { get; }
		string ConflictId { get; }
		ISnapshot ConflictingSnapshot { get; }
		ISnapshotContents ResolutionSnapshotContents { get; }
	}

	public interface ISnapshotsCommitSnapshotResult : IResult
	{
	}

	public class SnapshotMetadataChangeBuilder : Java.Lang.Object
	{
		public ISnapshotMetadataChange Build () => new MetadataChange ();

		sealed class MetadataChange : Java.Lang.Object, ISnapshotMetadataChange
		{
		}
	}
}
