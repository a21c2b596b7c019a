using UnityEngine;

/// <summary>
/// Main camera: when the boss dies it travels to look at the death position from distanciaTraveling,
/// during the duracionTraveling seconds before the win.
/// </summary>
public class ScriptCamara : MonoBehaviour {

	public float duracionTraveling = 5.0f;
	public float distanciaTraveling = 10.0f;
	Vector3 _origen;
	Vector3 _destino;
	float _contTraveling = -1.0f;

	public void HacerTravelingMuerte(Vector3 posicion)
	{
		_origen = transform.position;
		_destino = posicion - transform.forward * distanciaTraveling;
		_contTraveling = 0.0f;
	}

	void Update()
	{
		if (_contTraveling < 0.0f)
		{
			return;
		}
		_contTraveling += Time.deltaTime;
		transform.position = Vector3.Lerp(_origen, _destino, _contTraveling / duracionTraveling);
		if (_contTraveling >= duracionTraveling)
		{
			_contTraveling = -1.0f;
		}
	}
}
