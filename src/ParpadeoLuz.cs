/*
 * Runs a flicker cycle through Invoke: the range holds at maxR for duracionNoParpadeo seconds,
 * then switches between minR and maxR every maxminratio seconds for duracionParpadeo, with the
 * audio playing only during the flicker.
 */
using UnityEngine;

public class ParpadeoLuz : MonoBehaviour {
	
	private Light _luz;
	public float maxR = 13;
	public float minR = 8;
	public float maxminratio = 0.02f;
	public float duracionNoParpadeo = 5f;
	public float duracionParpadeo = 0.7f;
	private bool activo;
	
	// Use this for initialization
	void Start () {
		
		_luz = GetComponent<Light>();
		Invoke("Activar",duracionNoParpadeo);
	}
	

	void CambiaRange()
	{
		if (!activo)
		{
			// Once Desactivar clears the flag, the pending call restores maxR and stops
			// rescheduling, ending the flicker chain.
			_luz.range = maxR;
		}
		else
		{
			// Exact comparison: any range other than minR, including the starting one, goes to
			// minR first.
			if (_luz.range == minR)
				_luz.range = maxR;
			else
				_luz.range = minR;
			Invoke("CambiaRange",maxminratio);
		}
	}
	void Activar()
	{
		activo = true;
		CambiaRange();
		Invoke("Desactivar",duracionParpadeo);
		
		//Gestion del sonido
		if (audio != null)
			audio.Play();
	}
	
	void Desactivar()
	{
		activo = false;
		Invoke("Activar",duracionNoParpadeo);
		
		//Gestion del sonido
		if (audio != null)
			audio.Stop();
	}
}
