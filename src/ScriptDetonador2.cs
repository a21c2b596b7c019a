/*
 * Sets off a placed detonator: Shoot runs Detonar around _objetoGenerado and then destroys that
 * object. Detonar stuns every Enemy, Pest or Player within _radius, deals 5 damage to Pests, and
 * triggers objects whose name contains Interruptor. It then spawns an explosion effect with sound
 * at that spot. SetObjetoGenerado must be called before Shoot.
 */
using UnityEngine;

public class ScriptDetonador2 : Weapon
{
	
	public GameObject _objetoGenerado;
	public float _radius = 4f;
	public string _prefab = "Detonator-Wave";
	private SoundManager _smanager;
	
	public GameObject _explosion;
	
	public void Iniciar()
	{	
		_smanager=GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
	}
	
	public void SetObjetoGenerado(GameObject go)
	{
		_objetoGenerado = go;
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot();
		Detonar();
		Destroy (_objetoGenerado);
	}

	private void Detonar()
	{
		Collider[] colliders = Physics.OverlapSphere(_objetoGenerado.transform.position, _radius);
        foreach (Collider collider in colliders)
        {
            // Player is included, so whoever detonates within 4 units is stunned as well.
            if (collider.collider.tag == "Enemy" || collider.collider.tag == "Pest" || 
				collider.collider.tag == "Player" || collider.gameObject.name.Contains("Interruptor"))
            {
				if(collider.collider.tag == "Enemy" || collider.collider.tag == "Pest" || 
					collider.collider.tag == "Player")
				{
					collider.gameObject.SendMessage("Stunear", SendMessageOptions.DontRequireReceiver);
				}
				
				if(collider.collider.tag == "Pest")
				{
					collider.collider.gameObject.SendMessage("receiveDamage", 5, SendMessageOptions.DontRequireReceiver);
				}
				
				if(collider.gameObject.name.Contains("Interruptor"))
				{
					collider.gameObject.SendMessage("InteractuarInterruptor", SendMessageOptions.DontRequireReceiver);
				}

            }
        }

		// The effect uses the detonator's position before Shoot destroys the detonator.
		GameObject gobj = (GameObject)Instantiate(Resources.Load("Prefabs/"+_prefab) as GameObject, 
			_objetoGenerado.transform.position, Quaternion.identity);
		
		_smanager.PlaySound ("explosion",gobj.audio); 
		
	}

}
