/*
 * Switches the smoke emitter on, then off again duracion seconds later.
 */
using UnityEngine;

public class Fumador : MonoBehaviour {
	
	public GameObject _humo;
	public float duracion = 2.2f;
	
	public void EcharHumo() {
		_humo.GetComponent<ParticleEmitter>().emit = true;
		Invoke ("PararHumo", duracion);
	}
	
	private void PararHumo() {
		_humo.GetComponent<ParticleEmitter>().emit = false;
	}
}
