/*
 * Throws a flare prefab from Resources/Prefabs forward from the player, destroys it after
 * duracionBengal seconds and plays the flare sound. Each throw starts a 12-second cooldown, which
 * Weapon.Update counts down. Iniciar must run first, since it supplies the player, the wait time
 * and the sound manager.
 */
using UnityEngine;

public class ScriptBengala : Weapon
{
	
	private GameObject _jugador;
	
	public float duracionBengal = 25;
	public float _velProyectil = 17f;
	public string _prefab = "Bengala";
	public float _altura = 0.05f;

	private SoundManager _soundManager;
	
	public void Iniciar(GameObject jug)
	{	
		_jugador = jug;
		tiempoEspera = 12f;
		cooldown = 0f;
		_soundManager=GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot ();
		cooldown = tiempoEspera;       
		
        GameObject bomb = (GameObject) Instantiate(Resources.Load("Prefabs/"+_prefab) as GameObject, _jugador.transform.position + Vector3.up * _altura, _jugador.transform.rotation);
        // TransformDirection turns the local speed (0, 0, 17) into world space, so the flare flies
        // the way the player faces.
        bomb.rigidbody.velocity = _jugador.transform.TransformDirection(new Vector3(0, 0, _velProyectil));
        Destroy(bomb, duracionBengal);
		
		_soundManager.PlaySound("bengala",audio);
		
		cooldown = tiempoEspera;
	}
}
