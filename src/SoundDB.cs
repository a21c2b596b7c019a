/*
 * Start loads the text asset XML/inputFile from Resources, parses it with SoundDatabase.Read and
 * indexes each entry by name as a SoundPair of audio and image file names. A duplicate name in the
 * XML makes Add throw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SoundDB : MonoBehaviour {
	public string inputFile;
    private Dictionary<string, SoundPair> ListSound = new Dictionary<string, SoundPair>();

	// Use this for initialization
	void Start () {		
		TextAsset textXml = (TextAsset) Resources.Load ("XML/"+inputFile);

        SoundDatabase database = SoundDatabase.Read(textXml);

		foreach(Sound soundxml in database._database){
            ListSound.Add(soundxml.name, new SoundPair(soundxml.soundFile, soundxml.imageFile));
		}
	}


    public String GetAudio(String clave)
    {
        // An unknown key throws KeyNotFoundException here and in the other two getters.
        return ListSound[clave].audio;
    }

    public String GetImagen(String clave)
    {
        return ListSound[clave].imagen;
    }

    public SoundPair GetPair(String clave)
    {
        return ListSound[clave];
    }
}
