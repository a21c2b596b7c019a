/*
 * A flamethrower that TocarInterruptor switches on and off, showing or hiding _flames and playing
 * or stopping its audio through EncenderLlamas; a broken one starts lit.
 */
using UnityEngine;

public class Lanzallamas : MonoBehaviour {

	public bool _active;
	public GameObject _flames;
	public int _damage;
	public bool _rota;
	// Use this for initialization
	void Start () 
	{
		if( _rota == true)
			_active = true;
		EncenderLlamas();
	}
	
	public void TocarInterruptor()
	{
		// The flag flips even when broken, but then the flames are left as they are.
		_active = !_active;
		
		if (_rota == false)
			EncenderLlamas();
	}
	
	public void EncenderLlamas()
	{
		if (_active)
		{
			_flames.SetActiveRecursively(true);
			
			//Lo del sonido
			if (audio != null)
				audio.Play();
		}
		else
		{
			_flames.SetActiveRecursively(false);
			
			if (audio != null)
				audio.Stop();
		}
	}
}
