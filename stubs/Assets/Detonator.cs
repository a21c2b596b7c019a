// Replacement for the third-party Detonator asset script (not available here). The explosion it draws
// is a renderer's work; this plain stand-in keeps its size and removes the effect after destroyTime.
using UnityEngine;

public class Detonator : MonoBehaviour
{
	public float size = 10f;
	public float destroyTime = 7f;

	void Start()
	{
		Destroy(gameObject, destroyTime);
	}
}
