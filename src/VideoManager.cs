/*
 * Plays the MovieTexture on this renderer together with its own audio track, and loads scene
 * _level when any key is pressed or the movie stops.
 */
using UnityEngine;

public class VideoManager : MonoBehaviour {

    private MovieTexture tex;
    private AudioClip clip;

    public int _level;

	// Use this for initialization
	void Start () 
    {
        tex = (MovieTexture)renderer.material.mainTexture;
        clip = tex.audioClip;
        audio.clip = clip;
        tex.Play();
        audio.Play();
	}
	
	// Update is called once per frame
	void Update () 
    {
	    if (Input.anyKeyDown == true && tex.isPlaying)
            Application.LoadLevel(_level);

        // This also covers the movie reaching its end.
        if (!tex.isPlaying)        
            Application.LoadLevel(_level);
	}
}
