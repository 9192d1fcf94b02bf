/*
 * Holds the arguments of a download listener callback in immutable EventArgs, so a failure (error
 * plus request) or a success (file plus request) can be raised as a .NET event.
 */
using System;
using Java.IO;

namespace Com.Zenteza.Ads.Internal.Downloader
{
    public class ErrorEventArgs : EventArgs
    {
        private IAssetDownloadListener.DownloadError error;
        private DownloadRequest downloadRequest;

        /// <summary>
        /// Stores both references as given; null is neither rejected nor replaced, so handlers must
        /// expect it.
        /// </summary>
        public ErrorEventArgs(IAssetDownloadListener.DownloadError error, DownloadRequest downloadRequest)
        {
            this.error = error;
            this.downloadRequest = downloadRequest;
        }

        public IAssetDownloadListener.DownloadError Error { get { return error; } }
        public DownloadRequest DownloadRequest { get { return downloadRequest; } }
    }

    public class SuccessEventArgs : EventArgs
    {
        private File file;
        private DownloadRequest downloadRequest;

        public SuccessEventArgs(File file, DownloadRequest downloadRequest)
        {
            this.file = file;
            this.downloadRequest = downloadRequest;
        }

        public File File { get { return file; } }
        public DownloadRequest DownloadRequest { get { return downloadRequest; } }
    }
}
