/*
 * Gives the player a temporary speed boost: each shot passes speed and duracion to the player's
 * CharacterControls.CambiarVel, and Iniciar must run first to find that component.
 */
using UnityEngine;

public class ScriptAdrenalina : Weapon
{
	
	private CharacterControls _cControl;
	public float duracion = 10;
	public float speed = 10;
	
	public void Iniciar()
	{	
		_cControl = GameManagerSingleton.Instance.player.GetComponent<CharacterControls>();
	}
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot ();
		
		_cControl.CambiarVel(speed, duracion);       
	}
}
