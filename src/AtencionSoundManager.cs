using UnityEngine;

/// <summary>
/// Holds the noise the boss should attend to: the last one set waits until the boss consumes it.
/// </summary>
public class AtencionSoundManager : MonoBehaviour {

	Transform _posicion;
	float _prioridad;
	float _rango;
	bool _esperando;

	public void SetSonido(Transform posicion, float prioridad, float rango)
	{
		_posicion = posicion;
		_prioridad = prioridad;
		_rango = rango;
		_esperando = true;
	}

	public bool SonidoEsperando()
	{
		return _esperando;
	}

	public void Consumir()
	{
		_esperando = false;
	}

	public Transform GetPosition()
	{
		return _posicion;
	}

	public float GetPriority()
	{
		return _prioridad;
	}

	public float GetRange()
	{
		return _rango;
	}
}
