/*
 * Plays music at the saved volume, restarting with a wave-chosen clip whenever playback stops.
 */
using UnityEngine;

public class MusicController : MonoBehaviour
{
    public AudioSource music;
    public AudioClip[] clips;
    public GameController gc;
    private float musicVol;

    void Start()
    {
        musicVol = PlayerPrefs.GetFloat("Music", 1f);
        music.volume = musicVol;
    }

    void FixedUpdate()
    {
        if(!music.isPlaying)
        {
            // Cycles through clips by wave: wave 5 with 3 clips plays clips[2].
            music.clip = clips[gc.currentWave % clips.Length];
            music.Play();
        }
    }
}
