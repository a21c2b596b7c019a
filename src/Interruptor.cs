using UnityEngine;

public class Interruptor : MonoBehaviour {
	public GameObject[] Peligro;
	
	private SoundManager _soundManager;
	
	private bool playerDentro;
	
	public float duracion;
	public float cooldown;
	public bool activado;
	
	public bool _rota;
	public float duracionRota = 0;
	public float contDuracionRota = 0;
	public IconoEmergente iconoScript;
	public GameObject feedbackRoto;
	public GameObject spawnPointFeedbackRoto;
	GameObject signalBroken;
	
	// Use this for initialization
	void Start () 
	{
		_soundManager = GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
		
		iconoScript = gameObject.GetComponent<IconoEmergente>();
		
		if(_rota)
			Romper(duracionRota);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// playerDentro is set in OnTriggerStay and cleared every physics step, so it holds only while
		// the player keeps touching the trigger.
		if (playerDentro && GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Fire2") )
		{
			InteractuarInterruptor();
		}
		
		// With duracionRota 0 a broken switch stays broken until Reparar is called.
		if (_rota && duracionRota != 0)
		{
			if (contDuracionRota <= 0)
			{
				contDuracionRota = duracionRota;
			}
			
			contDuracionRota -= Time.deltaTime;
			
			if (contDuracionRota <= 0)
			{
				Reparar();
				
				// On repair, a pending activation is toggled once more and the flag is cleared.
				if (activado)
				{
					AccionaMecanismos();
					FlagDesactivado();
				}
			}
			
		}
		
		iconoScript.CambiarMaterial(_rota);
	}
	
	void FixedUpdate ()
	{
		playerDentro = false;
	}
	
	void OnTriggerStay(Collider col)
	{
		if (col.tag == "Player")
		{
			playerDentro = true;
			
		}
	}
	
	void InteractuarInterruptor()
	{
		// Si no estamos ya activados y no estamos atascados..
		// Hacemos que si esta ROTO no se pueda pulsar.
		if (!activado && !_rota)
		{
			_soundManager.PlaySound("clickboton", audio);
			
			AccionaMecanismos();
			
			activado = true;
	
			// A duracion of 0 leaves the mechanisms toggled until the next press. Otherwise they
			// toggle back after duracion.
			if (duracion != 0)
			{
				Invoke("AccionaMecanismos", duracion);
			}
			
			// The switch can be pressed again only after duracion plus cooldown.
			Invoke("FlagDesactivado", (duracion + cooldown) );
		}
	}
	
	
	public void AccionaMecanismos()
	{
		// Actions

		foreach(GameObject go in Peligro)
		{
			// BroadcastMessage also reaches child objects that have TocarInterruptor.
			go.BroadcastMessage("TocarInterruptor", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void FlagDesactivado()
	{
		
		activado = false;
	}
	
	public void Romper(float secs)
	{
		duracionRota = secs;
		_rota = true;
		signalBroken = (GameObject)(Instantiate(feedbackRoto,spawnPointFeedbackRoto.transform.position,spawnPointFeedbackRoto.transform.rotation));
	}
	
	public void Reparar()
	{
		_rota = false;
		Destroy(signalBroken);
	}
}
