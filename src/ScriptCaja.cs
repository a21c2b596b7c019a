/*
 * Item box: when an object tagged Player enters the trigger, the box puts a random item from
 * GestionItemsNivel into the player's first free weapon slot, shows the item's visual sound and
 * destroys itself.
 */
using UnityEngine;

public class ScriptCaja : MonoBehaviour 
{
	private GameObject _manager;
	private GestionItemsNivel _gestor;
	
	// Use this for initialization
	void Start () 
	{
		_manager = GameManagerSingleton.Instance.gameObject;
		_gestor = FindObjectOfType(typeof(GestionItemsNivel)) as GestionItemsNivel;
	}
	
	void OnTriggerEnter(Collider collider)
	{
		//se ponen arma y se destruye caja
		if (collider.gameObject.tag == "Player")
		{	
			// With all three slots taken, the box only shows the "full" visual sound at its
			// position and stays in the level.
			if(collider.gameObject.GetComponent<WeaponManager>().SlotsLlenos())
			{
				_manager.SendMessage("ShowVisualSound", new ParamSManager("full", transform.position.x, transform.position.y, transform.position.z, 2f, false, 0.75f));
				return;
			}
		
			string arma = _gestor.ObtenerItemRandom();
			WeaponManager wmanager = collider.gameObject.GetComponent<WeaponManager>();
			// Position 0 lets PutWeapon pick the first empty slot in the order slot3, slot1,
			// slot2.
			wmanager.PutWeapon(arma,0);
			
			_manager.SendMessage("ShowVisualSound", new ParamSManager(arma, transform.position.x, transform.position.y, transform.position.z, 2f, false, 0.75f));
			Destroy(gameObject);
		}
	}
}
