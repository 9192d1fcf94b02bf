/*
 * Manages Google Play Games sign-in and a cloud save slot through one GoogleApiClient, and exposes
 * progress as CurrentState: Working while a request is pending, then SignedIn or SignedOut.
 * OnStart connects the client, OnConnected tries a silent sign-in, and HandleSignInResult sets
 * PlayerName and the final state. Interactive sign-in goes through SignIn, and its result only
 * arrives when the host forwards OnActivityResult. Load, save and clear all use the single
 * snapshot named by SaveFileName, opened through a Task wrapper around the callback API, with
 * conflicts settled in favour of the newer copy.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Gms.Drive;
using Android.Gms.Common;
using Android.Gms.Games;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;

using Android.Gms.Games.Snapshot;
using Java.Interop;
using Java.Lang;

using GoogleApiClient = Android.Gms.Common.Apis.GoogleApiClient;
using IResultCallback = Android.Gms.Common.Apis.IResultCallback;
using IResult = Android.Gms.Common.Apis.IResult;
using Result = Android.App.Result;
using GoogleSignInResult = Android.Gms.Auth.Api.SignIn.GoogleSignInResult;

namespace Salad 
{
	public class BaseAndroidGameServices : IGameServices
    {
        /// <summary>
        /// OnActivityResult acts only on results that carry this request code and ignores every
        /// other code.
        /// </summary>
        const int RequestCodeSignIn = 9001;
        /// <summary>
        /// Every load, save and clear reads or writes this one snapshot name.
        /// </summary>
        private const string SaveFileName = "settings";
        Activity _activity;
        GoogleApiClient _googleApiClient;

        public GameServicesState CurrentState { get; private set; }

        public string PlayerName { get; private set; }

        public BaseAndroidGameServices(Activity activity)
        {
            // The state starts as Working even though nothing connects until OnStart is called.
            CurrentState = GameServicesState.Working;

            _activity = activity;

            // Default games sign-in is extended with the Drive app-folder scope, which the
            // saved-games snapshot storage needs.
            var opts = new GoogleSignInOptions
                .Builder(GoogleSignInOptions.DefaultGamesSignIn)
                .RequestScopes(DriveClass.ScopeAppfolder)
                .Build();

            // A successful connection runs OnConnected, and any connection failure sets SignedOut
            // through ConnectionFailedListener.
            _googleApiClient = new GoogleApiClient.Builder(_activity)
                .AddConnectionCallbacks(OnConnected)
                .AddOnConnectionFailedListener(new ConnectionFailedListener() { gameServices = this })
                .AddApi(GamesClass.API)
                .AddScope(GamesClass.ScopeGames)
                .AddApi(Android.Gms.Auth.Api.Auth.GOOGLE_SIGN_IN_API, opts)
                .Build();
        }

        public void SignIn()
        {
            // The state stays Working until the sign-in activity returns and OnActivityResult
            // passes the result to HandleSignInResult.
            CurrentState = GameServicesState.Working;
            var signInIntent = Android.Gms.Auth.Api.Auth.GoogleSignInApi.GetSignInIntent(_googleApiClient);
            _activity.StartActivityForResult(signInIntent, RequestCodeSignIn);
        }

        public void SignOut()
        {
            CurrentState = GameServicesState.Working;
            var task = Android.Gms.Auth.Api.Auth.GoogleSignInApi.SignOut(_googleApiClient);

            // The callback sets SignedOut without checking the result status.
            task.SetResultCallback(new SignOutResultCallback() { gameServices = this });
        }

        public void RevokeAccess()
        {
            CurrentState = GameServicesState.Working;
            var task = Android.Gms.Auth.Api.Auth.GoogleSignInApi.RevokeAccess(_googleApiClient);

            // Revoking reuses the sign-out callback, so it also ends in SignedOut whatever the
            // outcome.
            task.SetResultCallback(new SignOutResultCallback() { gameServices = this });
        }

        [Obsolete]
        public async Task<byte[]> LoadAsync()
        {
            // A null return covers three cases: not connected, timed out, or load failed. Callers
            // can't tell these apart from a missing save.
            if (!IsConnected()) return null;

            // If the snapshot read has not finished within 15000 ms, null is returned. The read
            // task is not cancelled and keeps running in the background.
            int timeOut = 15000;

            Task<byte[]> task = LoadSnapshotContentsAsync();
            if (await Task.WhenAny(task, Task.Delay(timeOut)) == task)
            {
                // WhenAny has already seen this task finish, so reading Result does not block
                // here.
                return task.Result;
            }
            else
            {
                return null;
            }
        }

        [Obsolete]
        private async Task<byte[]> LoadSnapshotContentsAsync()
        {
            // OpenSnapshotAsync turns a failed status into an exception. That exception, and any
            // other failure, is caught below and returned as null.
            try
            {
                var snapshotResult = await OpenSnapshotAsync(SaveFileName);
                if (snapshotResult?.Snapshot?.SnapshotContents != null)
                {
                    // The bytes are read first, and then DiscardAndClose releases the snapshot
                    // without committing anything, since this path only reads.
                    var bytes = snapshotResult.Snapshot.SnapshotContents.ReadFully();
                    GamesClass.Snapshots.DiscardAndClose(_googleApiClient, snapshotResult.Snapshot);
                    return bytes;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception inner)
            {
                var message = inner.InnerException;
                return null;
            }
        }

        [Obsolete]
        private Task<ISnapshotsOpenSnapshotResult> OpenSnapshotAsync(string fileName)
        {
            // Turns the callback-based Open into a Task. Each branch below completes tcs once,
            // with either a result or an exception.
            TaskCompletionSource<ISnapshotsOpenSnapshotResult> tcs = new TaskCompletionSource<ISnapshotsOpenSnapshotResult>();

            // The true argument asks the service to create the snapshot when none exists yet, so a
            // first save has something to write into.
            GamesClass.Snapshots.Open(_googleApiClient, fileName, true)
                .SetResultCallback<ISnapshotsOpenSnapshotResult>(result =>
                {
                    if (result.Status.IsSuccess)
                    {
                        tcs.SetResult(result);
                    }
                    else if (result.Status.StatusCode == GamesStatusCodes.StatusSnapshotConflict)
                    {
                        // A conflict is settled with the service using the chosen snapshot, and
                        // the resolved open result is handed back.
                        var resolutionResult = HandleConflict(result);
                        GamesClass.Snapshots.ResolveConflict(_googleApiClient, result.ConflictId, resolutionResult.Snapshot)
                            .SetResultCallback<ISnapshotsOpenSnapshotResult>(resolved =>
                            {
                                if (resolved.Status.IsSuccess)
                                {
                                    tcs.SetResult(resolved);
                                }
                                else
                                {
                                    tcs.SetException(new System.Exception(resolved.Status.StatusMessage));
                                }
                            });
                    }
                    else
                    {
                        // Any other status, including a failed conflict resolution above, ends the
                        // task with an exception carrying the service's message.
                        tcs.SetException(new System.Exception(result.Status.StatusMessage));
                    }
                });

            return tcs.Task;
        }

        [Obsolete]
        private ISnapshotsOpenSnapshotResult HandleConflict(ISnapshotsOpenSnapshotResult result)
        {
            // The newer copy by LastModifiedTimestamp wins, and a tie goes to the conflicting
            // snapshot. For example, if dst is at 1000 and src is at 2000, src is chosen.
            ISnapshot src = result.ConflictingSnapshot;
            ISnapshot dst = result.Snapshot;

            ISnapshot resolvedSnapshot = dst.Metadata.LastModifiedTimestamp > src.Metadata.LastModifiedTimestamp ? dst : src;

            // The chosen snapshot is wrapped with the original status. OpenSnapshotAsync reads
            // only its Snapshot property.
            return new SnapshotsOpenSnapshotResult(resolvedSnapshot, result.Status);
        }

        [Obsolete]
        private class SnapshotsOpenSnapshotResult : Java.Lang.Object, ISnapshotsOpenSnapshotResult
        {
            public SnapshotsOpenSnapshotResult(ISnapshot snapshot, Android.Gms.Common.Apis.Statuses status)
            {
                Snapshot = snapshot;
                Status = status;
            }

            public ISnapshot Snapshot { get; private set; }
            /// <summary>
            /// The conflict members return null because this object never represents an unresolved
            /// conflict.
            /// </summary>
            public string ConflictId { get { return null; } }
            public ISnapshot ConflictingSnapshot { get { return null; } }
            public ISnapshotContents ResolutionSnapshotContents { get { return null; } }
            public Android.Gms.Common.Apis.Statuses Status { get; private set; }
        }

        [Obsolete]
        private Task<ISnapshotsCommitSnapshotResult> CommitSnapshotAsync(ISnapshot snapshot)
        {
            TaskCompletionSource<ISnapshotsCommitSnapshotResult> tcs = new TaskCompletionSource<ISnapshotsCommitSnapshotResult>();

            // An empty change set commits the new contents while leaving the snapshot's metadata
            // as it was.
            var changes = new SnapshotMetadataChangeBuilder().Build();

            // CommitAndClose both writes and closes the snapshot, so the snapshot object can't be
            // reused after this call.
            GamesClass.Snapshots.CommitAndClose(_googleApiClient, snapshot, changes)
                .SetResultCallback<ISnapshotsCommitSnapshotResult>(result =>
                {
                    if (result.Status.IsSuccess)
                    {
                        tcs.SetResult(result);
                    }
                    else
                    {
                        tcs.SetException(new System.Exception(result.Status.StatusMessage));
                    }
                });

            return tcs.Task;
        }

        [Obsolete]
        public async Task SaveAsync(byte[] data)
        {
            if (!IsConnected()) return;

            // Saving needs a signed-in account as well as a connected client. Without one it
            // returns silently.
            var account = GoogleSignIn.GetLastSignedInAccount(_activity);
            if (account == null) return;

            if (GamesClass.GetSnapshotsClient(_activity, account) != null)
            {
                var snapshotResult = await OpenSnapshotAsync(SaveFileName);
                if (snapshotResult?.Snapshot != null && IsConnected()) // recheck after async
                {
                    // WriteBytes replaces the snapshot contents with data. Unlike LoadAsync, this
                    // method catches nothing, so open or commit failures reach the caller as
                    // exceptions.
                    snapshotResult.Snapshot.SnapshotContents.WriteBytes(data);
                    var commitResult = await CommitSnapshotAsync(snapshotResult.Snapshot);
                }
            }
        }

        [Obsolete]
        public async Task ClearAsync()
        {
            if (!IsConnected()) return;

            var snapshotResult = await OpenSnapshotAsync(SaveFileName);
            if (snapshotResult?.Snapshot != null && IsConnected()) // recheck after async
            {
                // Clearing keeps the snapshot but commits it with zero bytes of content.
                snapshotResult.Snapshot.SnapshotContents.WriteBytes(new byte[0]);
                await CommitSnapshotAsync(snapshotResult.Snapshot);
            }
        }

        public void OnStart()
        {
            CurrentState = GameServicesState.Working;
            // Optional sign-in mode connects without forcing an interactive sign-in. OnConnected
            // then attempts a silent one.
            _googleApiClient.Connect(GoogleApiClient.SignInModeOptional);
        }

        public void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == RequestCodeSignIn)
            {
                // The state is set to Working before the result is parsed, and HandleSignInResult
                // then replaces it with a final state.
                CurrentState = GameServicesState.Working;
                var signInResult = Android.Gms.Auth.Api.Auth.GoogleSignInApi.GetSignInResultFromIntent(data);

                HandleSignInResult(signInResult);
            }
        }

        public void OnStop()
        {
            // The state becomes SignedOut as soon as the activity stops. The next OnStart
            // reconnects, and its silent sign-in can restore SignedIn.
            CurrentState = GameServicesState.SignedOut;
            _googleApiClient.Disconnect();
        }

		void OnConnected()
		{
            CurrentState = GameServicesState.Working;

            // try silent sign-in first
            var opr = Android.Gms.Auth.Api.Auth.GoogleSignInApi.SilentSignIn(_googleApiClient);
            // A cached sign-in result is handled immediately. Otherwise the result arrives later
            // through SignInResultCallback.
            if (opr.IsDone)
            {
                var result = opr.Get() as GoogleSignInResult;
                HandleSignInResult(result);
            }
            else
            {
                opr.SetResultCallback(new SignInResultCallback() { gameServices = this });
            }
        }

        bool IsConnected()
        {
            return _googleApiClient != null && _googleApiClient.IsConnected;
        }

        void HandleSignInResult(GoogleSignInResult result)
	    {
            // A null result or status returns early, leaving CurrentState unchanged, which can
            // leave it at Working.
            if (result == null || result.Status == null) return;

		    string statusCodeString = Android.Gms.Auth.Api.SignIn.GoogleSignInStatusCodes.GetStatusCodeString(result.Status.StatusCode);

            if (result.IsSuccess)
		    {
                // A successful Google sign-in counts only when the Games API also connected.
                // PlayerName is set before the state changes, so any reader that sees SignedIn
                // also finds a name.
                if (_googleApiClient.HasConnectedApi(GamesClass.API))
                {
                    PlayerName = GamesClass.Players.GetCurrentPlayer(_googleApiClient).DisplayName;
                    CurrentState = GameServicesState.SignedIn;
                }
                else
                {
                    CurrentState = GameServicesState.SignedOut;
                }
            }
            else
            {
                // A failed sign-in does not clear PlayerName, so the previous player's name
                // remains.
                CurrentState = GameServicesState.SignedOut;
		    }
	    }

        [Obsolete]
        private class ConnectionFailedListener : Java.Lang.Object, GoogleApiClient.IOnConnectionFailedListener
        {
            public BaseAndroidGameServices gameServices;

            public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
            {
                // Any connection failure, resolvable or not, goes straight to SignedOut without a
                // retry.
                gameServices.CurrentState = GameServicesState.SignedOut;
            }
        }

        private class SignInResultCallback : Java.Lang.Object, IResultCallback
        {
            public BaseAndroidGameServices gameServices;

            public void OnResult(Java.Lang.Object result)
            {
                // The as cast yields null for any other result type, and HandleSignInResult then
                // ignores the call.
                var signInResult = result as GoogleSignInResult;
                gameServices.HandleSignInResult(signInResult);
            }
        }

        private class SignOutResultCallback : Java.Lang.Object, IResultCallback
        {
            public BaseAndroidGameServices gameServices;

            public void OnResult(Java.Lang.Object result)
            {
                // The result object is not inspected, so a failed sign-out or revoke still reports
                // SignedOut.
                gameServices.CurrentState = GameServicesState.SignedOut;
            }
        }
    }
}
