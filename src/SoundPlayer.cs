/*
 * Loads an AudioClip once by resource path and plays it as a one-shot through the AudioSource on
 * Main.main, recording each play time in milliseconds from SystemUtils.currentTimeMillis.
 */
using UnityEngine;

public class SoundPlayer
{
    public string fileName;
    public AudioClip clip;
    public long lastPlayTime;
    public SoundPlayer(string filename)
    {
        this.clip = (AudioClip)Resources.Load(filename);
        this.fileName = filename;
    }
    public void play()
    {
        Main.main.GetComponent<AudioSource>().PlayOneShot(clip);
        this.lastPlayTime = SystemUtils.currentTimeMillis();
    }
    public bool isPlaying()
    {
        return false;
    }
}
