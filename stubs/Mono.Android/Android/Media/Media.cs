// Stand-in for Mono.Android's Android.Media (MediaPlayer, RingtoneManager, AudioAttributes): a
// MediaPlayer follows Android's state machine and plays nothing.
using System;
using Java.IO;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		enum State { Idle, Initialized, Prepared, Started, Stopped, End }

		State state = State.Idle;

		internal FileDescriptor DataSource { get; private set; }

		internal float Volume { get; private set; } = 1;

		public bool Looping { get; set; }

		public bool IsPlaying => state == State.Started;

		public void Reset ()
		{
			Require (state != State.End);
			state = State.Idle;
			DataSource = null;
		}

		public void SetDataSource (FileDescriptor fd, long offset, long length)
		{
			Require (state == State.Idle);
			DataSource = fd;
			state = State.Initialized;
		}

		public void Prepare ()
		{
			Require (state == State.Initialized || state == State.Stopped);
			state = State.Prepared;
		}

		public void SetVolume (float leftVolume, float rightVolume) => Volume = leftVolume;

		public void Start ()
		{
			Require (state == State.Prepared || state == State.Started);
			state = State.Started;
		}

		public void Stop ()
		{
			Require (state == State.Prepared || state == State.Started || state == State.Stopped);
			state = State.Stopped;
		}

		public void Release () => state = State.End;

		void Require (bool allowed)
		{
			if (!allowed)
				throw new InvalidOperationException ("MediaPlayer: call in state " + state);
		}
	}

	public class RingtoneManager : Java.Lang.Object
	{
		public static Android.Net.Uri GetDefaultUri (RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/notification_sound");
	}

	public enum RingtoneType
	{
		Notification = 2,
	}

	public class AudioAttributes : Java.Lang.Object
	{
		internal AudioUsageKind Usage;
		internal AudioContentType ContentType;

		public class Builder : Java.Lang.Object
		{
			readonly AudioAttributes attributes = new AudioAttributes ();

			public Builder SetUsage (AudioUsageKind usage)
			{
				attributes.Usage = usage;
				return this;
			}

			public Builder SetContentType (AudioContentType contentType)
			{
				attributes.ContentType = contentType;
				return this;
			}

			public AudioAttributes Build () => attributes;
		}
	}

	public enum AudioUsageKind
	{
		Notification = 5,
	}

	public enum AudioContentType
	{
		Sonification = 4,
	}
}
