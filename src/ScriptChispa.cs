/*
 * Fires a short-range electric spark. Each shot hits every Pest or Enemy inside a sphere of radius
 * rango whose direction from the player lies within angulo degrees of the player's facing. It then
 * shows a lightning effect for 0.6 seconds. The effect reuses child objects of the player that
 * Iniciar finds: a lightning bolt with its target, and a blue light that replaces the flashlight
 * and flickers its range between minRblue and maxRblue. Iniciar must run before Shoot.
 */
using UnityEngine;

public class ScriptChispa : Weapon
{
	
	private GameObject _jugador;
    public float rango = 4.5f;
    public float angulo = 45;
    public float damage = 30;
	public string _prefab = "Chispa";
	
	private ParticleRenderer _boltRenderer;
	private LightningBolt _boltScript;
	private Transform _boltTarget;
	private Vector3 _boltTargetPosOrigen;
	
	private Light _linterna;
	private Light _blue;
	private bool activado;
	private SoundManager _soundManager;
	
	public float maxRblue = 13;
	public float minRblue = 8;
	public float maxminratio = 0.05f;

    public void Iniciar(GameObject jug)
	{
		_soundManager=GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
		_jugador = jug;
		tiempoEspera = 0.1f;
            
		_linterna = GameManagerSingleton.Instance.player.GetComponent<Linterna>()._linterna.GetComponent<Light>();
		_blue =  GameManagerSingleton.Instance.player.transform.FindChild("BlueLight").GetComponent<Light>();
		
		_boltRenderer = GameManagerSingleton.Instance.player.transform.FindChild("Electrico").GetComponent<ParticleRenderer>();
		_boltScript =  GameManagerSingleton.Instance.player.transform.FindChild("Electrico").GetComponent<LightningBolt>();
		_boltTarget = GameManagerSingleton.Instance.player.transform.FindChild("Electrico").transform.FindChild("Target");
		// The target's starting local position is stored so desactivarEfectoRayo can put it back
		// after a shot moves it onto a hit.
		_boltTargetPosOrigen = _boltTarget.localPosition;
		
		// Starts with the bolt hidden, the blue light off and the flashlight on.
		desactivarEfectoRayo();
		
    }
	
	public override void Shoot()
	{
		if (!PuedoDisparar())
		 		return;
		
		base.Shoot();
		cooldown = tiempoEspera;       
		
		
          Collider[] colliders = Physics.OverlapSphere(transform.position, rango);
       
            foreach (Collider collider in colliders)
            {
                if ((collider.collider.tag == "Pest" || collider.collider.tag == "Enemy"))
                {
                    Vector3 heading = collider.transform.position - _jugador.transform.position;
					// Cone test: with angulo 45, a target 30 degrees off the player's forward is
					// hit and one at 60 degrees is not, so the cone is 90 degrees wide.
					float angle = Vector3.Angle(heading, _jugador.transform.forward);
					
                    if (angle <= angulo)
                    {
						// With several hits, the bolt target ends on the last one in the collider
						// array.
						_boltTarget.transform.position = collider.collider.transform.position;
						
						// An object whose name contains Chispas is killed outright through
						// ScriptBTChispas and does not take damage.
						if(collider.collider.gameObject.name.Contains("Chispas"))
						{
							collider.collider.gameObject.GetComponent<ScriptBTChispas>().Matar(); 
						}else{
						    collider.collider.gameObject.SendMessage("receiveDamage", damage, SendMessageOptions.DontRequireReceiver);
						}
						
                        if (collider.collider.gameObject.name.Contains("Cucaracho"))
                        {
                            collider.collider.gameObject.SendMessage("RecibiChispazo", SendMessageOptions.DontRequireReceiver);
                        }
                    }
                }
            }
      	
		
		cooldown = tiempoEspera;  
		
		efectoRayo();
            
	}
	
	 private void efectoRayo()
     {
		_linterna.enabled = false;
		_blue.enabled =true;
		
		activado = true ;
        CambiaRangeBlue();

        _soundManager.PlaySound("rayo",audio);

        _boltScript.enabled = true;
        // Calls the bolt's Update once right away rather than waiting for the next frame.
        _boltScript.Update();
        _boltRenderer.enabled = true;
		

        // Every shot schedules its own reset, so with tiempoEspera at 0.1 several resets can be
        // pending at once.
        Invoke("desactivarEfectoRayo", 0.6f);
      }

      private void desactivarEfectoRayo()
      {
		_linterna.enabled = true;
		_blue.enabled = false;
		
		activado = false;
        audio.Stop ();   
		
        _boltRenderer.enabled = false;
        _boltScript.enabled = false;
		_boltTarget.transform.localPosition = _boltTargetPosOrigen;
		
      }
	  
	private void CambiaRangeBlue()
	{
		
		if(activado)
		{
		// Example: a range of 8 becomes 13, and the call 0.05 seconds later sets it back to 8. Any
		// other starting range goes to minRblue. The loop ends once activado is false.
		if(_blue.range == minRblue)
		{
			_blue.range = maxRblue;
		}else{
		  	_blue.range = minRblue;
		}
			Invoke("CambiaRangeBlue",maxminratio);
		}
	}
	
}
