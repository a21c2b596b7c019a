/*
 * Runs two music sources whose target volumes flip between a maximum and a minimum on
 * self-rescheduling Invoke timers, while Update steps each source's volume toward its target by
 * _volChangeVel per frame. A separate timer picks a random ambient clip, drops music 1 to its
 * minimum, and plays the clip ten seconds later.
 */
using UnityEngine;

public class ControlMusica : MonoBehaviour {

	private GameObject cameraprincipal;
	private AudioSource _musica1;
	private AudioSource _musica2;
	private AudioSource _sounds;
	
	public float _volmax1=0.07f;
	public float _volmin1=0;
	public float _volmax2=0.13f;
	public float _volmin2=0.06f;
	public float _volChangeVel =0.001f;
	public float _tiempoEntreSubBaj = 50;
	
	private float _curVol1;
	private float _curVol2;
	
	public AudioClip[] _listaRuidos;
	
	// Use this for initialization
	void Start () {
		InicializarElementos();
	}
	
	private void InicializarElementos(){
		_musica1 = transform.FindChild("MusicaListener").transform.FindChild("MusicEmiter1").audio;
		_musica2 = transform.FindChild("MusicaListener").transform.FindChild("MusicEmiter2").audio;
		_sounds = transform.FindChild("MusicaListener").transform.FindChild("SoundEmiter").audio;
		
		_musica1.volume = _volmin1;
		_musica2.volume = _volmax2;
		
		_sounds.Stop();
		
		_curVol1 = _volmin1;
		_curVol2 = _volmax2;
		
		//meter musica
		
		BajarVol1();
		SubirVol2();
		
		//Meter ruido
		
		float val = _tiempoEntreSubBaj + Random.Range(0,30)-Random.Range(0,10);
		Invoke("MeterRuidoAmbiente",val);
	}
	
	// Update is called once per frame
	void Update () {
		
		ActualizarVolumen(_musica1, _curVol1);
		ActualizarVolumen(_musica2, _curVol2);
		
	}
	
	private void ActualizarVolumen(AudioSource AS, float volDest){
		
		if (AS.volume != volDest){
				AS.volume = AS.volume + Mathf.Sign(volDest-AS.volume)*_volChangeVel;
		}
		
	}
	
	private void MeterRuidoAmbiente(){
		_curVol1 = _volmin1;
		// _listaRuidos must not be empty.
		_sounds.clip = _listaRuidos[Random.Range(0,_listaRuidos.Length)];
		_sounds.Stop();
		Invoke("ReproducirRuido",10);
		
		float val = _tiempoEntreSubBaj + Random.Range(0,30)-Random.Range(0,10);
		Invoke("MeterRuidoAmbiente",val);
	}
	
	private void ReproducirRuido(){
		_sounds.Play();
	}
	
	private void BajarVol1(){
		_curVol1 = _volmin1;
		
		// With the default 50 the interval is 31 to 69 seconds; for music 2 the formula below
		// gives 16 to 59.
		float val = _tiempoEntreSubBaj + Random.Range(0,20)-Random.Range(0,20);
		Invoke("SubirVol1",val);
	}
	
	private void SubirVol1(){
		_curVol1 = _volmax1;
		
		float val = _tiempoEntreSubBaj + Random.Range(0,20)-Random.Range(0,20);
		Invoke("BajarVol1",val);
	}
	
	private void BajarVol2(){
		_curVol2 = _volmin2;
		
		float val = _tiempoEntreSubBaj + Random.Range(0,10)-Random.Range(0,35);
		Invoke("SubirVol2",val);
	}
	
	private void SubirVol2(){
		_curVol2 = _volmax2;
		
		float val = _tiempoEntreSubBaj + Random.Range(0,10)-Random.Range(0,35);
		Invoke("BajarVol2",val);
	}
	
}
