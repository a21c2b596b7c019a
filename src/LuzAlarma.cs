/*
 * An alarm light that TocarInterruptor switches on and off, showing or hiding its Luz child and
 * spinning it 2 degrees about Y each frame while active, so its spin speed follows the frame rate.
 */
using UnityEngine;

public class LuzAlarma : MonoBehaviour {
	
	public bool _active;
	public GameObject _luz;

	// Use this for initialization
	void Start () 
	{
		_luz = transform.FindChild("Luz").gameObject;
		ActualizarLuz();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(_active)
		{
			_luz.transform.Rotate(new Vector3(0f, 2f, 0f));
		}
	}
	
	public void TocarInterruptor()
	{
		_active = !_active;
		ActualizarLuz();
	}
	
	private void ActualizarLuz()
	{
		if(_active)
		{
			_luz.SetActiveRecursively(true);
		}
		else
		{
			_luz.SetActiveRecursively(false);
		}
	}
}
