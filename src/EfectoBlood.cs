/*
 * Gives the object a random yaw of 1 to 359 and a tilt of 10 to 79 degrees.
 */
using UnityEngine;

public class EfectoBlood : MonoBehaviour {

	void Start ()
	{	
		float rotY = Random.Range(1, 360);

		float rotZ = Random.Range(10, 80);

		transform.rotation = Quaternion.Euler (0, rotY, rotZ);
	}

}
