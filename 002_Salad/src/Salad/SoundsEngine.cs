using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;

namespace Salad
{
    /// <summary>
    /// Plays the sound effects AssetHelper loaded, and plays a sound effect as looping music with
    /// volume fades. Effects are silent while SaladSettings.SFXEnabled is off.
    /// </summary>
    public class SoundsEngine
    {
        private static readonly TimeSpan FadeOutTime = TimeSpan.FromMilliseconds(500);

        private readonly Dictionary<string, SoundEffect> _sounds = new Dictionary<string, SoundEffect>();
        /// <summary>
        /// Instances reused in turn for sounds that repeat quickly, so they overlap up to the pool
        /// size and no further.
        /// </summary>
        private readonly Dictionary<string, Queue<SoundEffectInstance>> _pools = new Dictionary<string, Queue<SoundEffectInstance>>();
        private readonly Dictionary<string, Song> _songs = new Dictionary<string, Song>();
        private bool _userMusicPlaying;

        private class Song
        {
            public SoundEffectInstance Instance;
            /// <summary>
            /// Volume change per second; the song stops when a fade out reaches zero.
            /// </summary>
            public float FadeSpeed;
        }

        internal void AddSound(string name, SoundEffect sound, SoundEffectInstanceIndex? instanceIndex)
        {
            _sounds[name] = sound;
            if (instanceIndex.HasValue)
            {
                _pools[name] = new Queue<SoundEffectInstance>(Enumerable.Range(0, (int)instanceIndex.Value).Select(i => sound.CreateInstance()));
            }
        }

        /// <summary>
        /// Game music stays off while the player's own music is playing.
        /// </summary>
        public void CheckForMusic()
        {
            _userMusicPlaying = !MediaPlayer.GameHasControl;
        }

        public void PlaySoundEffect(string name)
        {
            if (AppSettingsManager.SaladSettings != null && !AppSettingsManager.SaladSettings.SFXEnabled)
            {
                return;
            }

            AssetHelper.Demand(name);
            Queue<SoundEffectInstance> pool;
            SoundEffect sound;
            if (_pools.TryGetValue(name, out pool))
            {
                SoundEffectInstance instance = pool.Dequeue();
                instance.Stop();
                instance.Play();
                pool.Enqueue(instance);
            }
            else if (_sounds.TryGetValue(name, out sound))
            {
                sound.Play();
            }
        }

        public void PlaySoundEffectAsSong(string name, bool loop)
        {
            SoundEffect sound;
            if (_userMusicPlaying || name == null || !_sounds.TryGetValue(name, out sound))
            {
                return;
            }

            StopSoundEffectAsSong(name, false);
            Song song = new Song { Instance = sound.CreateInstance() };
            song.Instance.IsLooped = loop;
            song.Instance.Play();
            _songs[name] = song;
        }

        public void FadeInMusicEffect(string name, TimeSpan duration)
        {
            Song song;
            if (name != null && _songs.TryGetValue(name, out song))
            {
                song.Instance.Volume = 0;
                song.FadeSpeed = (float)(1 / duration.TotalSeconds);
            }
        }

        public void StopSoundEffectAsSong(string name, bool fade)
        {
            Song song;
            if (name == null || !_songs.TryGetValue(name, out song))
            {
                return;
            }

            if (fade)
            {
                song.FadeSpeed = (float)(-1 / FadeOutTime.TotalSeconds);
            }
            else
            {
                song.Instance.Stop();
                song.Instance.Dispose();
                _songs.Remove(name);
            }
        }

        public void PauseSoundEffectAsSong(string name)
        {
            Song song;
            if (name != null && _songs.TryGetValue(name, out song))
            {
                song.Instance.Pause();
            }
        }

        public void ResumeSoundEffectAsSong(string name)
        {
            Song song;
            if (name != null && _songs.TryGetValue(name, out song))
            {
                song.Instance.Resume();
            }
        }

        internal void Update(GameTime gameTime)
        {
            foreach (KeyValuePair<string, Song> entry in _songs.Where(s => s.Value.FadeSpeed != 0).ToList())
            {
                Song song = entry.Value;
                float volume = song.Instance.Volume + song.FadeSpeed * (float)gameTime.ElapsedGameTime.TotalSeconds;
                song.Instance.Volume = MathHelper.Clamp(volume, 0, 1);
                if (volume >= 1)
                {
                    song.FadeSpeed = 0;
                }
                else if (volume <= 0 && song.FadeSpeed < 0)
                {
                    StopSoundEffectAsSong(entry.Key, false);
                }
            }
        }
    }
}
