/*
 * A tutorial step trigger that drives the ControlTutorial found in Start. For a player entry it
 * runs _action, except in light steps, which wait for a flare instead. Steps other than tut_horn
 * then deactivate and remove their wall. tut_horn completes in OnTriggerStay once the player's
 * weapon count drops.
 */
using UnityEngine;

public class TriggerTutorial : MonoBehaviour {

    public ControlTutorial _controller;

    public string _action;

    public bool _active;

    public GameObject _wallDestroyable;

    private bool _wallToDestroy;

    public GameObject _wallSpawn;

    public Light _luzApagar;
    public Light _luzEncender;

    private int contArma;

	// Use this for initialization
	void Start () 
    {
        _controller = FindObjectOfType(typeof(ControlTutorial)) as ControlTutorial;
        
        if (_wallDestroyable != null)
            _wallToDestroy = true;
        else
            _wallToDestroy = false;
	}

    void OnTriggerEnter(Collider colision)
    {
        if (_active && colision.gameObject.tag == "Player")
        {
            // When _luzEncender is set, the action is run further down on flare entry instead.
            if (_luzEncender == null)
                _controller.EjecutarAccion(_action);

            if (_action != "tut_horn")
            {
                if (_wallToDestroy)
                    Destroy(_wallDestroyable);

                _active = false;
            }
        }

        // Any collider entering, active or not, drops _wallSpawn to height 0 and switches off
        // _luzApagar.
        if (_wallSpawn != null)
            _wallSpawn.transform.position = new Vector3(_wallSpawn.transform.position.x,0.0f,_wallSpawn.transform.position.z);

        if (_luzApagar != null)
            _luzApagar.enabled = false;

        if (_luzEncender != null && colision.gameObject.name.Contains("Bengala"))
        {
            // For tut_habit the action name gets _man or _tec appended, depending on whether
            // GestorInputs reports a controller.
            if (_action == "tut_habit")
            {
                if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>()._usaMando)
                    _action += "_man";
                else
                    _action += "_tec";
            }
            _controller.EjecutarAccion(_action);
            _luzEncender.enabled = true;

            if (_wallDestroyable != null)
                Destroy(_wallDestroyable);
        }

        if (colision.gameObject.tag == "Enemy" && _action != "tut_habit" &&_wallDestroyable != null)
        {
            Destroy(_wallDestroyable);
        }

    }

    void OnTriggerStay(Collider colision)
    {
        if (_active && colision.tag == "Player" && _action == "tut_horn")
        {
            int arma = GameManagerSingleton.Instance.player.GetComponent<WeaponManager>().DevolverNumArmas();
            // contArma holds the count from the previous stay call, starting at 0. For example, a
            // count of 3 followed by 2 completes the step.
            if (arma < contArma)
            {
                _active = false;

                if (_wallToDestroy)
                    Destroy(_wallDestroyable);
            }

            contArma = arma;
        }
    }
}
