/*
 * Places a detonator prefab at the player's position. With disSuelo at -0.5, subtracting up times
 * disSuelo raises it half a unit. The object is kept in _objetoGenerado so WeaponManager can pass
 * it to a ScriptDetonador2.
 */
using UnityEngine;

public class ScriptDetonador : Weapon
{
	
	private GameObject _jugador;
	public float _velProyectil = 10f;
	public string _prefab = "Detonador";
	public GameObject _objetoGenerado;
	public float disSuelo = -0.5f;
	
	public void Iniciar(GameObject jug)
	{	
		_jugador = jug;
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot();
		
        GameObject boli = (GameObject)Instantiate(Resources.Load("Prefabs/"+_prefab) as GameObject,
                                           _jugador.transform.position - Vector3.up*disSuelo, _jugador.transform.rotation);
		
		_objetoGenerado = boli;
	}
}
