/*
 * A wall that fires arrows. It gathers its direct children as spawn points and, every _cadencia
 * seconds, spawns _flecha at a randomly chosen one and passes _damage to the Flecha script in the
 * spawned object's children.
 */
using UnityEngine;
using System.Collections;

public class ParedLanzaFlechas : MonoBehaviour {
	
	public ArrayList _spawnPoints;
	public float _cadencia;
	public GameObject _flecha;
	public int _damage;
	
	private float _tiempo;
	
	// Use this for initialization
	void Start () 
	{
		_spawnPoints = new ArrayList();
		
		foreach (Transform t in transform)
		{
			_spawnPoints.Add(t);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		_tiempo += Time.deltaTime;
		
		if(_tiempo >= _cadencia)
		{
			
			// Leftover time is dropped rather than carried over, so shots are at least _cadencia
			// apart.
			_tiempo = 0;
			// The integer overload excludes the upper bound, giving indices 0 to Count-1.
			int i = Random.Range (0, _spawnPoints.Count);
			GameObject flecha = Instantiate (_flecha, ((Transform)_spawnPoints[i]).position, Quaternion.identity) as GameObject;
			flecha.GetComponentInChildren<Flecha>().Launch(_damage);
		}
	}
}
