/*
 * Shows the image tied to a sound. ShowVisualSound looks up the image name in SoundDB and projects
 * the world position onto the main camera's screen. It then places an instance of planoS at
 * distance alturaPlano in front of that camera, textures it from Resources, and hands the
 * parameters to its ControlPlano. OnLevelWasLoaded fetches both references again after a scene
 * load.
 */
using System;
using UnityEngine;

public class VisualSoundManager : MonoBehaviour {

    private SoundDB _datosSonido;

    public GameObject planoS;

    private GameObject cameraprincipal;

    public float alturaPlano = 4.5f;//como va en orto, la z no importa

	// Use this for initialization
	void Start () {
        _datosSonido = FindObjectOfType(typeof(SoundDB)) as SoundDB;
        cameraprincipal = GameObject.FindGameObjectWithTag("MainCamera");

	}

    // Update is called once per frame
	void Update () {
	
	}

    void OnLevelWasLoaded()
    {
        _datosSonido = FindObjectOfType(typeof(SoundDB)) as SoundDB;
        cameraprincipal = GameObject.FindGameObjectWithTag("MainCamera");
    }


    public void ShowVisualSound(ParamSManager pars)
    {
        // Without a SoundDB in the scene, nothing is shown.
        if (_datosSonido == null)
            return;

        String image = _datosSonido.GetImagen(pars.clave);

        // Entries with no image skip display; an unknown key throws inside GetImagen instead.
        if (image == null)
            return;

        //posicion del objeto en la pantalla
        Vector3 worldposition = cameraprincipal.camera.WorldToScreenPoint(
                                new Vector3(pars.posx, pars.posy, pars.posz));
        //posicion en la que estara el plano s
        Vector3 posPlanoS = cameraprincipal.camera.ScreenToWorldPoint(
                                new Vector3(worldposition.x, worldposition.y, alturaPlano));

        // A rotation of 270 degrees on x turns the plane to face the camera's view.
        GameObject objeto = (GameObject)Instantiate(planoS, posPlanoS, Quaternion.Euler(90*3,0,0));
        objeto.renderer.material.mainTexture = (Texture2D)Resources.Load(image);

        ControlPlano control = objeto.GetComponent(typeof(ControlPlano)) as ControlPlano;

        
        control.PasarParam(pars.duracion, pars.posx, pars.posy, pars.posz, pars.controlVis,
                           pars.escala, pars.reducirEnDistancia);

    }

}
