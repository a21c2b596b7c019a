using UnityEngine;

/// <summary>
/// Sound icon plane: stays over the world point it stands for, scaled by escala, and removes itself
/// after duracion seconds. With controlVis it shows only while that point is on screen.
/// </summary>
public class ControlPlano : MonoBehaviour {

	GameObject cameraprincipal;
	Vector3 posReal;
	float altura;
	float escala;
	bool controlVis;

	public void PasarParam(float duracion, float posx, float posy, float posz, bool controlVis, float escala, bool reducirEnDistancia)
	{
		cameraprincipal = GameObject.FindGameObjectWithTag("MainCamera");
		posReal = new Vector3(posx, posy, posz);
		altura = cameraprincipal.camera.WorldToScreenPoint(transform.position).z;
		this.escala = escala;
		this.controlVis = controlVis;
		Colocar();
		Destroy(gameObject, duracion);
	}

	void LateUpdate()
	{
		if (cameraprincipal != null)
		{
			Colocar();
		}
	}

	void Colocar()
	{
		Vector3 pantallaPoint = cameraprincipal.camera.WorldToScreenPoint(posReal);
		transform.position = cameraprincipal.camera.ScreenToWorldPoint(new Vector3(pantallaPoint.x, pantallaPoint.y, altura));
		transform.localScale = Vector3.one * escala;

		if (controlVis)
		{
			renderer.enabled = pantallaPoint.x >= 0 && pantallaPoint.x <= Screen.width && pantallaPoint.y >= 0 && pantallaPoint.y <= Screen.height;
		}
	}
}
