/*
 * Turns the flashlight on at start, then each frame rotates it to this object's local rotation
 * plus _angulo degrees of yaw.
 */
using UnityEngine;

public class Linterna : MonoBehaviour {

	public GameObject _linterna;
	Quaternion _rotation;
	Vector3 _position;
	public float _angulo = 6;

	void Start () {
	
		Encender();
		_rotation = _linterna.transform.rotation;
	}

	void Update () {
		_linterna.transform.rotation = Quaternion.Euler(transform.localRotation.eulerAngles + new Vector3(0.0f, _angulo, 0.0f));
	}

	public void Encender()
	{
		_linterna.light.enabled = true;
	}

	public void Apagar()
	{
		_linterna.light.enabled = false;
	}
}
