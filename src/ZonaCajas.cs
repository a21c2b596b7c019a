using UnityEngine;

/// <summary>
/// Zone where reward crates appear when the last pest dies, at random points within _radio of it.
/// </summary>
public class ZonaCajas : MonoBehaviour {

	public string _prefab = "Caja";
	public float _radio = 2.0f;

	public void CrearCajas(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Vector3 pos = transform.position + new Vector3(Random.Range(-_radio, _radio), 0, Random.Range(-_radio, _radio));
			Instantiate(Resources.Load("Prefabs/" + _prefab) as GameObject, pos, Quaternion.identity);
		}
	}
}
