/*
 * Serializable asset that stores a raw byte array for the Behave library's asset interface and
 * always reports an empty path.
 */
using UnityEngine;

[System.Serializable]
public class BehaveAsset : ScriptableObject, Behave.Assets.IBehaveAsset {
	[HideInInspector]
	public byte[] data;
	
	public byte[] Data {
		get{ return data; }
		set{ data = value; }
	}
	
	public string Path {
		get{ return string.Empty; }	
	}
}
