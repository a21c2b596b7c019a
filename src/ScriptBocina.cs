/*
 * Sounds a horn: after the cooldown check it plays the horn sound and registers this transform
 * with AtencionSoundManager, using priority and rango. It then spawns a sound-wave Detonator
 * effect 0.2 units above the object.
 */
using UnityEngine;

public class ScriptBocina : Weapon
{
	public float rango = 200f;
	public float priority= 100f;
	public string _prefabEffect = "Detonator-SoundWave";

	private SoundManager _soundManager;
	private AtencionSoundManager _atencionSManager;
	
	public void Iniciar()
	{	
		// This SoundManager comes from this object, while the attention manager comes from the
		// game manager.
		_soundManager=GetComponent<SoundManager>();
		_atencionSManager=GameManagerSingleton.Instance.gameObject.GetComponent<AtencionSoundManager>();
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot ();
		cooldown = tiempoEspera;       
		
		_soundManager.PlaySound("bocina",audio);
		
		_atencionSManager.SetSonido(transform, priority, rango);
		
		Vector3 SoundPosition = new Vector3(transform.position.x,transform.position.y+0.2f,transform.position.z);
        GameObject soundWave = (GameObject) Instantiate(Resources.Load("Prefabs/"+_prefabEffect) as GameObject, SoundPosition, Quaternion.identity);
        soundWave.GetComponent<Detonator>().size = 20;
	}
}
