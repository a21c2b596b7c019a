/*
 * At start, assigns a random texture from the Resources folder _folder as the main texture.
 */
using UnityEngine;

public class ImageRandom : MonoBehaviour {

	public string _folder;

	void Start () {
	
		Object[] imagenes = Resources.LoadAll(_folder, typeof(Texture2D));
		int random = Random.Range(0, imagenes.Length);
		renderer.material.SetTexture("_MainTex", (Texture2D)imagenes[random]);
	}
	

}
