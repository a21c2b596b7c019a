using System;
using UnityEngine;

public class SoundManager : MonoBehaviour {

    private SoundDB database;
	// Use this for initialization
	void Start () 
    {
        // Needs a SoundDB in the scene at Start.
        database = FindObjectOfType(typeof(SoundDB)) as SoundDB;
	}

    //param del sonido y de donde sale este sonido, el audio source
    public void PlaySound(String name, AudioSource audioSource)
    {
        // A source already playing drops the new sound instead of interrupting.
        if (!audioSource.isPlaying)
        {
            String soundFile = database.GetAudio(name);

            // soundFile is a path under Resources/Sounds.
            AudioClip aud = Resources.Load("Sounds/" + soundFile) as AudioClip;
            audioSource.clip = aud;

            audioSource.Play();
        }
    }
}
