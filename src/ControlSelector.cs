/*
 * Watches the player's WeaponManager for a change of selected weapon index and passes the new
 * index to the Selector on the HudManager object.
 */
using UnityEngine;

public class ControlSelector : MonoBehaviour {

    private Selector _sel;
    private WeaponManager _weapon;
    private int selected = 0;
	
	// Use this for initialization
	void Start () 
	{
        GetSelector();
        GetWeapon();
	}

    void GetSelector()
    {
        _sel = GameObject.FindGameObjectWithTag("HudManager").GetComponent<Selector>();
    }

    void GetWeapon()
    {
        GameObject gameOject = GameObject.FindGameObjectWithTag("Player");
        if (gameOject != null)
            _weapon = gameOject.GetComponent(typeof(WeaponManager)) as WeaponManager;
    }
	
	// Update is called once per frame
	void Update () 
	{
        if (_sel == null)
        {
            GetSelector();
            return;
        }
        if (_weapon == null)
        {
            GetWeapon();
            return;
        }
        int armaActual = _weapon.GetSelectedWeaponIndex();
        // selected starts at 0, so the Selector is only told when the index differs from the last
        // value sent, including from 0 at the start.
        if (armaActual != selected)
        {
            selected = armaActual;
            _sel.SetCurrentWeapon(selected);
        }
	}
}
