/*
 * Places a mine prefab at the player's position, facing the way the player faces. With disSuelo at
 * -0.5, its y is the player's y plus 0.5. There is no cooldown, and nothing here destroys the mine
 * on a timer.
 */
using UnityEngine;

public class ScriptMina : Weapon
{
	
	private GameObject _jugador;
	
	public float disSuelo = -0.5f;
	public string _prefab = "Mina";
	
	public void Iniciar(GameObject jug)
	{	
		_jugador = jug;
		tiempoEspera = 0f;
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot();
		
		
		cooldown = tiempoEspera;       
		
		 Instantiate(Resources.Load("Prefabs/"+_prefab) as GameObject, new Vector3 (_jugador.transform.position.x, 
                    _jugador.transform.position.y-disSuelo, _jugador.transform.position.z), _jugador.transform.rotation);
					
		cooldown = tiempoEspera; 
	}
}
