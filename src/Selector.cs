/*
 * Moves the selector to the slot for a 1-based weapon index, offset one unit toward negative z;
 * index 1 maps to the first slot.
 */
using UnityEngine;

public class Selector : MonoBehaviour {


	public GameObject selector;
	public GameObject[] listUtensilios;


	void Start()
	{
	}

	void Update()
	{
	}


	public void SetCurrentWeapon(int index)
	{
		GameObject slot = listUtensilios[index - 1];

		if (slot != null)
		{
			selector.transform.position = new Vector3(slot.transform.position.x, slot.transform.position.y, slot.transform.position.z - 1);
		}
	}
}
