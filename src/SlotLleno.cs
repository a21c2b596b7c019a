/*
 * Updates one of three inventory slots, each a list of icons. A non-negative weap hides and resets
 * every icon in the slot, then shows the one at that index. A negative weap instead runs one
 * growth step on each visible icon, which pushes it forward and scales it up until it passes
 * _maxScaleGrow, then hides and resets it.
 */
using UnityEngine;

public class SlotLleno : MonoBehaviour {


	public GameObject[] _slot1;

	public GameObject[] _slot2;
		
	public GameObject[] _slot3;

	public float _velScaleGrow = 1.001f;
	public float _maxScaleGrow = 1.2f;
	
	GameObject[] listaAActualizar;
	
	Vector3 _scalaOriginal;
	Vector3 _posOriginal;

	void Start () {
	
	}

	void IniciarEscalaOriginal()
	{
		_scalaOriginal = _slot1[1].transform.localScale;
		_posOriginal = _slot1[1].transform.position;
	}

	public void Actualizar(int slotNum, int weap)
	{

		// On the first call the reset scale and depth are taken from the second icon of slot 1.
		if (_scalaOriginal == Vector3.zero)
		{
			IniciarEscalaOriginal();
		}

		if (slotNum == 1)
		{
			listaAActualizar = _slot1;
		}
		else if (slotNum == 2)
		{
			listaAActualizar = _slot2;
		}
		else if (slotNum == 3)
		{
			listaAActualizar = _slot3;
		}

		foreach(GameObject ob in listaAActualizar)
		{
			if (ob.active && weap < 0)
			{
				EfectoItemUsado(ob);
			}
			else
			{
				ob.active = false;
				ob.transform.localScale = _scalaOriginal;
				ob.transform.position = new Vector3(ob.transform.position.x, ob.transform.position.y, _posOriginal.z);
			}
		}

		if (weap >= 0)
		{
			listaAActualizar[weap].active = true;
		}

	}

	void EfectoItemUsado(GameObject Ob)
	{
		Ob.transform.position += Ob.transform.forward;
		// For example, a factor of 1.001 per call takes a scale of 1 past 1.2 after about 183
		// calls.
		Ob.transform.localScale *= _velScaleGrow;
		if (Ob.transform.localScale.x > _maxScaleGrow)
		{
			Ob.active = false;
			Ob.transform.localScale = _scalaOriginal;
			Ob.transform.position = new Vector3(Ob.transform.position.x, Ob.transform.position.y, _posOriginal.z);
		}
	}
}
