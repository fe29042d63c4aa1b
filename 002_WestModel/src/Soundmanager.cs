/*
 * Lazily created singleton holding sound and music switches, both on by default. PlaySound only
 * logs the sound's name, and only while sound is on; the music flag is stored but read by nothing
 * here.
 */
using UnityEngine;

public class Soundmanager
{
    private static Soundmanager instance;
    private bool soundOn = true;
    private bool musicOn = true;

    public static Soundmanager Instance
    {
        get { return instance ?? (instance = new Soundmanager()); }
    }

    public bool isSoundOn()
    {
        return soundOn;
    }

    public void setSoundOn(bool on)
    {
        soundOn = on;
    }

    public bool isMusicOn()
    {
        return musicOn;
    }

    public void setMusicOn(bool on)
    {
        musicOn = on;
    }

    public void PlaySound(SoundMap.SOUND sound)
    {
        if (!soundOn)
            return;
        Debug.Log("Sound: " + sound);
    }
}
