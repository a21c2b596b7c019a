/*
 * A trap cut that DesActivar switches off for tiempoActiv seconds, after which Update reactivates
 * it and turns its Corte/Link OffMeshLink back on; the Corte mesh is hidden from the start.
 */
using UnityEngine;

public class ControlTrampa : MonoBehaviour {
	
	public bool activo = true;
	public float tiempoActiv = 30;
	private float contActiv = 0;
	
	// Use this for initialization
	void Start () {
		
		transform.FindChild("Corte").GetComponent<MeshRenderer>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (!activo)
		{
			// Checked before the increment, so reactivation happens one frame after the time is
			// reached.
			if (contActiv >= tiempoActiv)
			{
				activo = true;
				transform.FindChild("Corte").FindChild("Link").GetComponent<OffMeshLink>().activated = true;
			}
			
			contActiv += Time.deltaTime;
		}
	}
	
	public void DesActivar()
	{
		activo = false;
		contActiv = 0;
	}
}
