/*
 * Plays a footstep sound each time the object has moved more than distPisada since the last
 * recorded step. ActivarEstoyRejilla sets a grate flag that Update clears at the end of every
 * frame, so it must be set again before each frame to stay on. While it is on, a step plays the
 * grate sound, spawns the wave effect and reports the noise: enemies through ShowVisualSound, the
 * player through AtencionSoundManager.
 */
using UnityEngine;

public class Pisadas : MonoBehaviour {

	private SoundManager _soundManager;
	public float distPisada= 2 ;
	public string sonidoPisadaNormal = "pisadab";
	private Vector3 ultPisada;
	private bool estoyRejilla = false;
	public bool soloRejilla = false;
	
	public bool esEnemigo = false; //o enemigo o player
	public GameObject _manager; // si es el player lo pone el atencionSoundManger
	public GameObject _soundWaveEffect;
	private AtencionSoundManager _atencionSManager;
	private AudioSource _audio;

	public float priority=100;
	public float rango=100;
	
	// Use this for initialization
	void Start () {
		_soundManager = GetComponent<SoundManager>();
		if(esEnemigo)
			_manager = GameManagerSingleton.Instance.gameObject;
		else
			_atencionSManager=GameManagerSingleton.Instance.gameObject.GetComponent<AtencionSoundManager>();

		// Requires a child named PisadasSoundEmiter.
		_audio = transform.FindChild ("PisadasSoundEmiter").audio;
	}
	
	void OnLevelWasLoaded()
	{
		// Reruns Start on these scenes to fetch the manager references again.
		if (Application.loadedLevelName.Contains("Nivel"))
		{
			Start();
		}
	}

	// Update is called once per frame
	void Update () {
		// With soloRejilla, the step position is not updated off the grate.
		if(soloRejilla && !estoyRejilla) return;

		// Vector3.zero means no step recorded yet, so the first frame only stores the position and
		// plays nothing.
		if(ultPisada == Vector3.zero)
			ultPisada=gameObject.transform.position;
		if((ultPisada - gameObject.transform.position).magnitude > distPisada){
		
			SonarPisada();
			ultPisada=gameObject.transform.position;
		}
		estoyRejilla = false;
	}

	private void SonarPisada(){
		if(estoyRejilla) {
			_soundManager.PlaySound("pisadar", _audio);
			if(_soundWaveEffect != null){
				Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.2f , transform.position.z);
				Instantiate(_soundWaveEffect, pos, Quaternion.identity);
			}

			if(esEnemigo)
				_manager.SendMessage("ShowVisualSound", new ParamSManager("pisadar", transform.position.x, transform.position.y, transform.position.z, 2f));
			else
				_atencionSManager.SetSonido(transform, priority, rango);
		}else
			_soundManager.PlaySound(sonidoPisadaNormal, _audio);
	}

	public void ActivarEstoyRejilla(){
		estoyRejilla = true;
	}

	public void DesactivarEstoyRejilla(){
		estoyRejilla = false;
	}
}
