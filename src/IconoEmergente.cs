/*
 * Shows a prompt plane while the player stands in this trigger, choosing the material in this
 * order: alternate, then gamepad, then default. While the prompt is shown, a point slides from
 * iniPoint toward finPoint at velocidad units per second and jumps back to iniPoint when it nears
 * the end. Each LateUpdate projects that point through the main camera and places the plane at the
 * same screen position, alturaPlano units from the camera.
 */
using UnityEngine;

public class IconoEmergente : MonoBehaviour {

	public GameObject planoE;
	GameObject cameraprincipal;
	bool activo;
	public float alturaPlano = 10.0f;
	public float velocidad = 1.0f;

	public Material mat;
	public Material altMat;
	public Material matMando;

	public bool mostrarAlt;

	public GameObject iniPoint;
	public GameObject finPoint;

	Vector3 posReal;

	void Start () {
		// Without an alternate material the alternate mode is forced off, and CambiarMaterial then
		// never turns it on.
		if (altMat == null)
		{
			mostrarAlt = false;
		}

		cameraprincipal = GameObject.FindGameObjectWithTag("MainCamera");
	
		if (mostrarAlt)
		{
			planoE.renderer.material = altMat;
		}
		else if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>()._usaMando)
		{
			planoE.renderer.material = matMando;
		}
		else
		{
			planoE.renderer.material = mat;
		}
		planoE.transform.rotation = Quaternion.Euler(270.0f, 180.0f, 0.0f);

		Desactivar ();
	}

	void OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "Player")
		{
			Activar();                              
		}

	}
	
	void OnTriggerExit(Collider collider)
	{
		if (collider.tag == "Player")
		{
			Desactivar();
		}
	}

	public void Activar()
	{
		if (mostrarAlt)
		{
			planoE.renderer.material = altMat;
		}
		else if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>()._usaMando)
		{
			planoE.renderer.material = matMando;
		}
		else
		{
			planoE.renderer.material = mat;
		}
		planoE.renderer.enabled = true;
		activo = true;
	}

	public void Desactivar()
	{
		planoE.renderer.enabled = false;
		activo = false;
		posReal = iniPoint.transform.position;
	}

	public void Update()
	{
		if (!activo)
		{
			return;
		}
		Vector3 distancia = finPoint.transform.position - posReal;

		// The point restarts only if a frame leaves it within 0.1 of finPoint; for example,
		// velocidad 1 at 60 frames per second moves about 0.017 per frame.
		if (distancia.magnitude < 0.1f)
		{
			posReal = iniPoint.transform.position;
		}

		Vector3 mov = finPoint.transform.position - iniPoint.transform.position;
		mov.Normalize();
		posReal += mov * velocidad * Time.deltaTime;

	}

	void LateUpdate()
	{
		if (!activo)
		{
			return;
		}
		Vector3 pantallaPoint = cameraprincipal.camera.WorldToScreenPoint(posReal);                
		// Converting to screen space and back keeps the plane at a fixed depth in front of the
		// camera, whatever the point's world distance.
		planoE.transform.position = cameraprincipal.camera.ScreenToWorldPoint(new Vector3(pantallaPoint.x, pantallaPoint.y, alturaPlano));
	}

	public void CambiarMaterial(bool nuevoAltMat)
	{
		// Does nothing when the requested mode already holds, so the material is reassigned only
		// on a real change.
		if (altMat != null && mostrarAlt != nuevoAltMat)
		{
			mostrarAlt = nuevoAltMat;
			if (mostrarAlt)
			{
				planoE.renderer.material = altMat;
			}
			else if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>()._usaMando)
			{
				planoE.renderer.material = matMando;
			}
			else
			{
				planoE.renderer.material = mat;
			}
		}
	}
}
