/*
 * At start, sets the depth of the HUD camera's PadText and KeyText children: the gamepad text goes
 * to 8 when a pad is in use and the keyboard text goes to 8 otherwise, with the other at 10.
 */
using UnityEngine;

public class PadTextControler : MonoBehaviour {

	void Start () {

		Transform cadenaPad = GameManagerSingleton.Instance.camaraHUD.transform.FindChild("PadText").transform;
		Transform cadenaKey = GameManagerSingleton.Instance.camaraHUD.transform.FindChild("KeyText").transform;

		if (GameManagerSingleton.Instance.pad)
		{
			cadenaPad.localPosition = new Vector3(cadenaPad.localPosition.x, cadenaPad.localPosition.y, 8f);
			cadenaKey.localPosition = new Vector3(cadenaKey.localPosition.x, cadenaKey.localPosition.y, 10f);
		}
		else
		{
			cadenaPad.localPosition = new Vector3(cadenaPad.localPosition.x, cadenaPad.localPosition.y, 10f);
			cadenaKey.localPosition = new Vector3(cadenaKey.localPosition.x, cadenaKey.localPosition.y, 8f);
		}
	}
	
	void Update () {

	}
}
