/*
 * Drops an insecticide prefab below this object, lowered by disSuelo, and destroys it after
 * duracion seconds. Iniciar sets tiempoEspera to 0, so there is no cooldown.
 */
using UnityEngine;

public class ScriptInsecticida : Weapon
{
	public float disSuelo=0.9f;
	public  string _prefab = "Insecticida";
	public  float duracion = 22;
	
	public void Iniciar()
	{	
		tiempoEspera = 0f;
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot ();
		
		cooldown = tiempoEspera;       
		GameObject boli = (GameObject) Instantiate(Resources.Load("Prefabs/"+_prefab) as GameObject, transform.position - new Vector3(0, disSuelo, 0), Quaternion.identity);
        Destroy(boli, duracion);
		
		cooldown = tiempoEspera; 
		
	}
}
