using UnityEngine;

public class ComponenteParedesAplastantes : MonoBehaviour {

	public bool _rota = false;
	public bool _infinita = false;
	public int _damage = 0;
	public bool _active = false;
	public float _offset = 0;
	
	void Start () 
	{
		// Set to true on every Start, so the inspector value of _infinita has no effect.
		_infinita = true; 
		if (_rota == true)
		{
			transform.animation.wrapMode = WrapMode.Loop;
			// A broken wall starts moving at once, before any switch is pressed.
			TocarInterruptor();
		}
		
		if (_infinita == true)							
			transform.animation.wrapMode = WrapMode.Loop;			
		else
			transform.animation.wrapMode = WrapMode.Once;				
		
	}
	
	void Update () 
	{
	}
	
	
	public void TocarInterruptor()
	{
		// In loop mode, a press while playing lets the loop end after its current cycle. A press
		// while stopped starts it looping again.
		if ((_infinita == true) && (transform.animation.isPlaying))
		{
			transform.animation.wrapMode = WrapMode.Once;	// establecemos el modo de reproducción de la animación a 'una única vez'		
		}		
		else if ((_infinita == true) && (transform.animation.isPlaying == false))
		{
			transform.animation.wrapMode = WrapMode.Loop;	// establecemos el modo de reproducción de la animación a 'repetición infinita'
			transform.animation.Play();						// lanzamos la animación de funcionamiento
		}
		else
		{
			transform.animation.Play();						// lanzamos la animación de funcionamiento			
		}	
	}
		
	public void OnTriggerEnter(Collider colision)
	{
 		if ((colision.tag == "Enemy")
		||(colision.tag == "Pest")
		||(colision.tag == "Player"))
		{
			// Solo causa daño cuando no selon ha hecho rota la pared
			if (_active)
				colision.gameObject.SendMessage("receiveDamage",_damage,SendMessageOptions.DontRequireReceiver);	// reducir la salud a quien haya colisionado
		}
		
		// caiEnTrampa goes to this object's own components, not to the Cucaracho.
		if (colision.name.Contains("Cucaracho"))
			SendMessage("caiEnTrampa",SendMessageOptions.DontRequireReceiver);
	}

	public void OnTriggerStay(Collider colision)
	{
 		if ((colision.tag == "Enemy")
		||(colision.tag == "Pest")
		||(colision.tag == "Player"))
		{
			// Solo causa daño cuando no selon ha hecho rota la pared
			if (_active)
				colision.gameObject.SendMessage("receiveDamage",_damage,SendMessageOptions.DontRequireReceiver);	// reducir la salud a quien haya colisionado
		}
		
		if (colision.name.Contains("Cucaracho"))
			SendMessage("caiEnTrampa",SendMessageOptions.DontRequireReceiver);
	}
	
	public void EmitirSonido()
	{
		if (audio != null)
			audio.Play();
	}
}
