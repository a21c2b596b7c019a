/*
 * In Start, picks this renderer's texture from the language stored in ManagerMensajes on the game
 * manager: Spanish gets text_ES, and any other language gets text_EN.
 */
using UnityEngine;

public class TextoInterface : MonoBehaviour 
{
    public Texture text_ES;
    public Texture text_EN;

    public SystemLanguage _idioma;

	// Use this for initialization
	void Start () 
    {
        _idioma = GameManagerSingleton.Instance.gameObject.GetComponent<ManagerMensajes>()._idioma;

        if (_idioma == SystemLanguage.Spanish)
            this.renderer.material.mainTexture = text_ES;
        else
            this.renderer.material.mainTexture = text_EN;
	}
}
