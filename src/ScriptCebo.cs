/*
 * Throws a bait prefab forward from the player at _velProyectil and destroys it after duracionCebo
 * seconds. Iniciar sets tiempoEspera to 0, so there is no cooldown; WeaponManager limits how many
 * uses a slot holds.
 */
using UnityEngine;

public class ScriptCebo : Weapon
{
	
	GameObject _jugador;
	
	public float duracionCebo = 120;
	public float _velProyectil = 10f;
	public string _prefab = "Cebo";
	
	public void Iniciar(GameObject jug)
	{	
		_jugador = jug;
		tiempoEspera = 0f;
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot ();
		
		cooldown = tiempoEspera;       
		
		GameObject bomb = (GameObject) Instantiate(Resources.Load("Prefabs/"+_prefab) as GameObject, _jugador.transform.position, _jugador.transform.rotation);
        bomb.rigidbody.velocity = _jugador.transform.TransformDirection(new Vector3(0, 0, _velProyectil));
		
        Destroy(bomb, duracionCebo);
		
		cooldown = tiempoEspera; 
	}
}
