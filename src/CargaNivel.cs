using UnityEngine;

public class CargaNivel : MonoBehaviour {
	
	
	public string _nivel;
	public float _tiempoMuestra;
	private float _tiempo;
	// Use this for initialization
	void Start () {
		_tiempo = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		_tiempo += Time.deltaTime;
		
		// Loads once more than _tiempoMuestra seconds have passed since Start.
		if (_tiempo> _tiempoMuestra) {
			Application.LoadLevel(_nivel);
		}
		
		
	}
}
