/*
 * Health pickup for the player. If the player is below initial life, it heals by _health, asks the
 * game manager to show the Heal visual sound and destroys itself. At full life it only shows the
 * "full" indicator and stays in place.
 */
using UnityEngine;

public class HealthBox : MonoBehaviour {

    public int _health;

    private GameObject _manager;

    private static string _HEALSOUNDNAME = "Heal";

    public bool _activado;

	// Use this for initialization
	void Start () 
    {
        _activado = false;
        _manager = GameManagerSingleton.Instance.gameObject;
	}

    void OnTriggerEnter(Collider target)
    {
        // _activado blocks a second heal if another trigger entry arrives before Destroy removes
        // the object at the end of the frame.
        if (_activado)
            return;

        if (target.tag == "Player")
        {
            LifeComponent comp = target.gameObject.GetComponent<LifeComponent>();
            
            //solo se activa si realmente se puede curar
            if (comp.m_CurrentLife < comp.m_InitialLife)
            {
                _activado = true;
                comp.Heal(_health);
                _manager.SendMessage("ShowVisualSound", new ParamSManager(_HEALSOUNDNAME, transform.position.x, transform.position.y, transform.position.z, 2.0f, false, 0.75f));
                Destroy(gameObject);
            }
            else
                _manager.SendMessage("ShowVisualSound", new ParamSManager("full", transform.position.x, transform.position.y, transform.position.z, 2.0f, false, 0.75f));         
        }
    }
}
