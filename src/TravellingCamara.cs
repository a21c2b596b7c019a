/*
 * Moves the view between three modes: the room (both flags false), level selection and the
 * encyclopedia. Each transition coroutine plays a travelling clip on the room camera and waits for
 * the clip length plus _offsetTime. It then swaps the active cameras and toggles the scripts under
 * the level-selection camera. _cambiando blocks any transition from starting while another is in
 * progress. Escape starts the return to the room every frame it is pressed; that return plays the
 * same clip backwards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TravellingCamara : MonoBehaviour {
    
    public bool _modoSeleccionEscena;
        
    public bool _enciclopedia;

    public GameObject _camaraSeleccionEscena;

    public GameObject _camaraHabitacion;

    public GameObject _camaraEnciclopedia;

    public GameObject _camaraHudInput;

    public GameObject _componentesSeleccionHabitacion;

    public float _offsetTime;

    private bool _cambiando;

	// Use this for initialization
	void Start () 
    {
        _modoSeleccionEscena = false;
        _enciclopedia = false;

        _cambiando = false;
	}
	
	// Update is called once per frame
	void Update () 
    {
        // In room mode the coroutine started here does nothing, because it checks that one of the
        // mode flags is set.
        if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Escape"))
            StartCoroutine("CambiarAHabitacion");
	}

    public void CambioEnc()
    {
        StartCoroutine("CambiarAEnciclopedia");
    }

    public IEnumerator CambiarASeleccionNivel()
    {
        // Runs only from room mode with no transition under way.
        if (!_modoSeleccionEscena && !_enciclopedia && !_cambiando)
        {
            string clip = "TravellingCamara";

            _cambiando = true;

            _componentesSeleccionHabitacion.SetActiveRecursively(false);

            _camaraHabitacion.animation[clip].speed = 1;
            _camaraHabitacion.animation.Play(clip);
            _camaraHudInput.active = false;

            // The room camera stays active until the clip has finished, plus the extra offset.
            yield return new WaitForSeconds(_camaraHabitacion.animation.GetClip(clip).length + _offsetTime);

            _camaraHabitacion.active = false;
            _camaraSeleccionEscena.active = true;

            _camaraEnciclopedia.SetActiveRecursively(false);

            // The level-selection scripts are enabled only after their camera is active; returning
            // to the room disables them again.
            MonoBehaviour[] scripts;
            scripts = _camaraSeleccionEscena.GetComponentsInChildren<MonoBehaviour>();

            foreach (MonoBehaviour script in scripts)
            {
                script.enabled = true;
            }

            _modoSeleccionEscena = true;

            _cambiando = false;
        }
    }

    public IEnumerator CambiarAHabitacion()
    {
        if (_modoSeleccionEscena || _enciclopedia)
        {
            if (!_cambiando)
            {
                string clip = string.Empty;
                // The clip is chosen by the mode being left, so the reverse playback retraces the
                // same path.
                if (_modoSeleccionEscena)
                    clip = "TravellingCamara";
                else
                    clip = "TravellingEnciclopedia";

                _cambiando = true;

                _camaraSeleccionEscena.active = false;

                _camaraEnciclopedia.SetActiveRecursively(false);

                _camaraHabitacion.active = true;

                // Speed -1 with time set to the clip length plays the clip backwards from its end,
                // taking the camera back to its starting pose.
                _camaraHabitacion.animation[clip].speed = -1;
                _camaraHabitacion.animation[clip].time = _camaraHabitacion.animation[clip].length;

                MonoBehaviour[] scripts;
                scripts = _camaraSeleccionEscena.GetComponentsInChildren<MonoBehaviour>();
                foreach (MonoBehaviour script in scripts)
                {
                    script.enabled = false;
                }

                _camaraHabitacion.animation.Play(clip);                

                yield return new WaitForSeconds(_camaraHabitacion.animation.GetClip(clip).length + _offsetTime);

                _componentesSeleccionHabitacion.SetActiveRecursively(true);

                _camaraHudInput.active = true;

                _modoSeleccionEscena = false;
                _enciclopedia = false;
                _cambiando = false;                
            }
        }
    }

    public IEnumerator CambiarAEnciclopedia()
    {
        // Allowed whenever level selection is off and no transition is running.
        if (!_modoSeleccionEscena && !_cambiando)
        {
            string clip = "TravellingEnciclopedia";

            _cambiando = true;

            _camaraSeleccionEscena.active = false;

            _camaraHudInput.active = false;

            // Unlike the level-selection switch, the mode flag is set before the wait, so Escape
            // during the travel can already start a return once _cambiando is cleared.
            _enciclopedia = true;
            _modoSeleccionEscena = false;
            MonoBehaviour[] scripts;
            scripts = _camaraSeleccionEscena.GetComponentsInChildren<MonoBehaviour>();
            foreach (MonoBehaviour script in scripts)
            {
                script.enabled = false;
            }

            _camaraHabitacion.animation[clip].speed = 1;
            _camaraHabitacion.animation.Play(clip);

            yield return new WaitForSeconds(_camaraHabitacion.animation.GetClip(clip).length + _offsetTime);

            _camaraEnciclopedia.SetActiveRecursively(true);

            _componentesSeleccionHabitacion.SetActiveRecursively(false);

            _modoSeleccionEscena = false;
            _cambiando = false;
        }
    }

    /// <summary>
    /// In encyclopedia mode this takes the else branch, and CambiarASeleccionNivel then does
    /// nothing because _enciclopedia is set.
    /// </summary>
    public void CambiarModo()
    {
        if (_modoSeleccionEscena)
        {
            StartCoroutine("CambiarAHabitacion");
        }
        else
        {
            StartCoroutine("CambiarASeleccionNivel");
        }
    }
}
