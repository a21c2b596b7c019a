/*
 * A box piece that does nothing until Activate gives it an owner and schedules destruction of the
 * whole object after _lifeTime seconds. Hits on player, enemy or pest tags are reported to that
 * owner through CausaDaño.
 */
using UnityEngine;

public class CajaDamage : MonoBehaviour {
	public GameObject _padre;
	
	public float _lifeTime;
	
	void Start ()
	{
		_padre = null;
	} 
	
	// Efecto al chocar contra la pared
	void OnCollisionEnter(Collision colision)
	{
		
		//prota,chispaitas,moco,meon,cucarachos
		if (colision.gameObject.tag == "Player" || colision.gameObject.tag == "Enemy" || colision.gameObject.tag == "Pest")
		{
			_padre.SendMessage("CausaDaño",colision.gameObject);
		}
		else if (colision.gameObject.tag == "Suelo" || colision.gameObject.tag == "Untagged")
		{
			// Removes only this component, not the object, so later hits are no longer reported.
			if (colision.gameObject.name != "Caja" && _padre != null)
				Destroy(this);
		}
	}
	
	//Llamado desde el padre
	public void Activate( GameObject padre)
	{
			_padre = padre;

		Destroy(gameObject, _lifeTime);
	}
}
