/*
 * Drives XNA MediaPlayer for looping background music and keeps a name-keyed table of sound effect
 * instances. The stop, pause and resume calls do nothing unless a song was started successfully,
 * which _musicPlaying records.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

public class SoundManager
{
    private Dictionary<string, SoundEffectInstance> _soundEffects;
    private Song _currentSong;
    private bool _musicPlaying;

    public SoundManager()
    {
        _soundEffects = new Dictionary<string, SoundEffectInstance>();
        _musicPlaying = false;
    }

    public void LoadContent(ContentManager content)
    {
    }

    public void PlaySoundEffect(string soundName)
    {
        // Names that are not in the table are ignored.
        if (_soundEffects.ContainsKey(soundName))
        {
            _soundEffects[soundName].Play();
        }
    }

    public void PlayMusic(string songName, ContentManager content)
    {
        // Asking for the song that is already playing does nothing, so that song is not restarted.
        if (MediaPlayer.State == MediaState.Playing && MediaPlayer.Queue.ActiveSong.Name == songName)
            return;
        try
        {
            _currentSong = content.Load<Song>(songName);
            MediaPlayer.Play(_currentSong);
            MediaPlayer.IsRepeating = true;
            _musicPlaying = true;
        }
        catch (Exception e)
        {
            // If loading or playing fails, the music is marked as stopped, so later stop, pause
            // and resume calls do nothing.
            _musicPlaying = false;
        }
    }

    public void StopMusic()
    {
        if (_musicPlaying)
        {
            MediaPlayer.Stop();
            _musicPlaying = false;
        }
    }

    public void PauseMusic()
    {
        if (_musicPlaying)
            MediaPlayer.Pause();
    }

    public void ResumeMusic()
    {
        if (_musicPlaying)
            MediaPlayer.Resume();
    }
}
